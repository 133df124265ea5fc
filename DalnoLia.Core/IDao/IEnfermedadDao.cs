/*
 * Data-access contract for Enfermedad entities with int keys, adding nothing beyond IDao.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface IEnfermedadDao : IDao<Enfermedad, int>
    {
    }
}
