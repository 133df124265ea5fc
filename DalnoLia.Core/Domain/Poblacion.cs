/*
 * Student entity with Name, LastName and District, and references to a Ciudad, a Colegio and a
 * Grupo. The student's own Ciudad is separate from the Colegio's. Poblaciones filters students by
 * Name, LastName and Colegio.Name.
 */
using System;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class Poblacion : DomainObject<int>
    {
        private string _Name;
        private string _LastName;
        private string _District;
        private Ciudad _Ciudad;
        private Colegio _Colegio;
        private Grupo _Grupo;

        public virtual string Name { get { return _Name; } set { _Name = value; } }
        public virtual string LastName { get { return _LastName; } set { _LastName = value; } }
        public virtual string District { get { return _District; } set { _District = value; } }
        public virtual Ciudad Ciudad { get { return _Ciudad; } set { _Ciudad = value; } }
        public virtual Colegio Colegio { get { return _Colegio; } set { _Colegio = value; } }
        public virtual Grupo Grupo { get { return _Grupo; } set { _Grupo = value; } }
    }
}
