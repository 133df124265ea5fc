/*
 * Generic service operations for entity T with identifier IdT: fetch, list, save, delete.
 */
using System.Collections.Generic;

namespace DalnoLia.Core.IServices {
    public interface IService<T, IdT> {
        T GetById(IdT id);
        IList<T> GetAll();
        T Save(T entity);
        T SaveOrUpdate(T entity);
        void Delete(T entity);
    }
}
