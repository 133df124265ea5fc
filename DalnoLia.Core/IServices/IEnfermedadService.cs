/*
 * Service contract for Enfermedad entities with int keys, adding nothing beyond IService.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IEnfermedadService : IService<Enfermedad, int>
    {
    }
}
