/*
 * Implements IModulesByRol on top of List<ModuleByRol>, and answers both lookups by a linear scan
 * that stops at the first match.
 */
using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class ModulesByRol : List<ModuleByRol>, IModulesByRol
    {
        public ModulesByRol()
        {
        }

        public ModulesByRol(IList<ModuleByRol> modules) : base(modules)
        {
        }

       /// <summary>
       /// Returns null when no entry has this ID, which includes an empty list.
       /// </summary>
       public ModuleByRol GetItemByID(int Id)
       {
           foreach (var item in this)
               if (item.ID == Id) return item;

           return null;
       }

       /// <summary>
       /// Compares names with exact, case-sensitive string equality, so an empty list always gives
       /// false.
       /// </summary>
       public bool HasAccessTo(string module)
       {
           foreach (var item in this)
               if (item.Module == module) return true;

           return false;
       }

    }
}
