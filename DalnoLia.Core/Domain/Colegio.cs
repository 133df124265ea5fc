/*
 * School entity with a Name, an Address and its Ciudad. Colegios matches all three by prefix,
 * reaching the city through Ciudad.Name.
 */
using System;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class Colegio : DomainObject<int>
    {
        private string _Name;
        private string _Address;
        private Ciudad _Ciudad;

        public virtual string Name { get { return _Name; } set { _Name = value; } }
        public virtual string Address { get { return _Address; } set { _Address = value; } }
        public virtual Ciudad Ciudad { get { return _Ciudad; } set { _Ciudad = value; } }
    }
}
