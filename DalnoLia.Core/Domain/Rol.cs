/*
 * Role entity: a Name plus the module list that User.HasAccessTo consults.
 */
using System;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class Rol : DomainObject<int>
    {
        private string _Name;
        /// <summary>
        /// Starts as an empty ModulesByRol, so modules can be added to a new Rol at once.
        /// </summary>
        private IModulesByRol _Modules = new ModulesByRol();

        public virtual string Name { get { return _Name; } set { _Name = value; } }
        public virtual IModulesByRol Modules { get { return _Modules; } set { _Modules = value; } }
    }
}
