/*
 * One module name granted to a Rol, which access checks read.
 */
using System;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class ModuleByRol : DomainObject<int>
    {
        private string _Module;

        public virtual string Module { get { return _Module; } set { _Module = value; } }
    }
}
