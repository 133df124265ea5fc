/*
 * Gives Ciudad entities the shared DAO-backed lookup, save and delete.
 */
using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;

namespace DalnoLia.Services
{
    public class CiudadService : BaseDaoService<Ciudad, int>, ICiudadService
    {
    }
}
