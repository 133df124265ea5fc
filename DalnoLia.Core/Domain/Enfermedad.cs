/*
 * Describes a disease entity keyed by an integer ID, carrying a name and a factor collection that
 * starts non-null on every new instance.
 */
using System;
using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class Enfermedad : DomainObject<int>
    {
        private string _Name;
        private IFactorsByDisease _Factores = new FactorsByDisease();

        public virtual string Name { get { return _Name; } set { _Name = value; } }
        public virtual IFactorsByDisease Factores { get { return _Factores; } set { _Factores = value; } }

        public Enfermedad() { }
        public Enfermedad(int id) { base.ID = id; }

        /// <summary>
        /// The hash uses only ID, so changing ID while the object sits in a hash set loses it.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }
    }
}
