using System;

namespace DalnoLia.Core.Domain
{
    /// <summary>
    /// Base of every persistent entity: IdT is the type of its identifier.
    /// </summary>
    [Serializable]
    public abstract class DomainObject<IdT>
    {
        private IdT _ID;

        public virtual IdT ID { get { return _ID; } set { _ID = value; } }
    }
}
