/*
 * Service for Ciudad entities, adding nothing to IService<Ciudad, int>.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface ICiudadService : IService<Ciudad, int>
    {
    }
}
