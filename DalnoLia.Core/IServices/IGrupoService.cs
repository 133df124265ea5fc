/*
 * Service for Grupo entities, adding nothing to IService<Grupo, int>.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices
{
    public interface IGrupoService : IService<Grupo, int>
    {
    }
}
