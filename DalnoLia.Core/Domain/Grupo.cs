/*
 * Group entity with an integer ID and a Name, which Grupos filters by.
 */
using System;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class Grupo : DomainObject<int>
    {
        private string _Name;

        public virtual string Name { get { return _Name; } set { _Name = value; } }
    }
}
