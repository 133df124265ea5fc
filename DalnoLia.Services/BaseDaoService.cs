using System.Collections.Generic;
using DalnoLia.Core.IDao;
using DalnoLia.Core.IServices;

namespace DalnoLia.Services
{
    /// <summary>
    /// Every IService call goes through the DAO that the object context sets; save, update and
    /// delete end with CommitChanges, as IDao asks.
    /// </summary>
    public abstract class BaseDaoService<T, IdT> : IService<T, IdT>
    {
        private IDao<T, IdT> _dao;

        public IDao<T, IdT> Dao { get { return _dao; } set { _dao = value; } }

        public T GetById(IdT id)
        {
            return Dao.GetById(id);
        }

        public IList<T> GetAll()
        {
            return Dao.GetAll();
        }

        public T Save(T entity)
        {
            entity = Dao.Save(entity);
            Dao.CommitChanges();
            return entity;
        }

        public T SaveOrUpdate(T entity)
        {
            entity = Dao.SaveOrUpdate(entity);
            Dao.CommitChanges();
            return entity;
        }

        public void Delete(T entity)
        {
            Dao.Delete(entity);
            Dao.CommitChanges();
        }
    }
}
