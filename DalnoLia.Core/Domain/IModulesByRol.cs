/*
 * Declares a list of ModuleByRol entries with lookup by ID and a module access check.
 */
using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public interface IModulesByRol : IList<ModuleByRol>
    {
        ModuleByRol GetItemByID(int Id);
        bool HasAccessTo(string module);
    }
}
