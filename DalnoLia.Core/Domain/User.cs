/*
 * User entity with Name, LastName, a login name in Usuario, a Password and a Rol. Whether the user
 * may open a screen is decided by the module list of the Rol.
 */
using System;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class User : DomainObject<int>
    {
        private string _Name;
        private string _LastName;
        private string _Usuario;
        private string _Password;
        private Rol _Rol;

        public virtual string Name { get { return _Name; } set { _Name = value; } }
        public virtual string LastName { get { return _LastName; } set { _LastName = value; } }
        public virtual string Usuario { get { return _Usuario; } set { _Usuario = value; } }
        public virtual string Password { get { return _Password; } set { _Password = value; } }
        public virtual Rol Rol { get { return _Rol; } set { _Rol = value; } }

        /// <summary>
        /// The user's role modules decide which screens the user may open.
        /// </summary>
        public virtual bool HasAccessTo(string module)
        {
            // Needs a Rol: a null Rol throws NullReferenceException here. ListRulesTests shows the
            // module match is case-sensitive: "colegio" fails where "Colegio" passes.
            return Rol.Modules.HasAccessTo(module);
        }
    }
}
