/*
 * Service for Analisis entities, adding nothing to IService<Analisis, int>.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IAnalisisService : IService<Analisis, int>
    {
    }
}
