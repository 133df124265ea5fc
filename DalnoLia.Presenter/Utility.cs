/*
 * Decides whether a user may use a module by looking for that module among the entries of the
 * user's role.
 */
using System;
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter
{
    public class Utility
    {
      
        public static Boolean IsAllowed(User user, string module)
        {
            Boolean isAllowed = false;

            // A null user is denied, and the first matching entry ends the search.
            if (user != null)
            {
                Rol rol = user.Rol;
                foreach (ModuleByRol item in rol.Modules)
                {
                    if (item.Module == module)
                    {
                        isAllowed = true;
                        break;
                    }
                }
            }
            return isAllowed;
        }
    }
}
