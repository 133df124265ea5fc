using System;
using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class Emfermedad : DomainObject<int>
    {
        private string _Name;
        private IList<FactorByDisease> _Factores;

        public virtual string Name { get { return _Name; } set { _Name = value; } }
        public virtual IList<FactorByDisease> Factores { get { return _Factores; } set { _Factores = value; } }

        public Emfermedad() { }
        public Emfermedad(int id) { base.ID = id; }

        /// <summary>
        /// Hash depends only on ID, so it changes when an unsaved entity receives its ID; avoid
        /// hashed collections across saves.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }
    }
}
