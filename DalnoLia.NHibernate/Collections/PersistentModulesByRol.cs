/*
 * NHibernate persistent bag of ModuleByRol that meets IModulesByRol by wrapping itself in a new
 * ModulesByRol on every call and forwarding to it, so the lookup logic lives in that class.
 */
using DalnoLia.Core.Domain;
using NHibernate.Engine;
using NHibernate.Collection.Generic;
using System.Collections.Generic;

namespace DalnoLia.NHibernate.Collections {
	public class PersistentModulesByRol : PersistentGenericBag<ModuleByRol>, IModulesByRol {

		public PersistentModulesByRol(ISessionImplementor session) : base(session) { }
		public PersistentModulesByRol(ISessionImplementor session, IList<ModuleByRol> coll) : base(session, coll) { }
		#region IModulesByRol Members
		public bool HasAccessTo(string module) {
			// Held through the interface, so the call runs ModulesByRol's IModulesByRol
			// implementation.
			IModulesByRol mbr = new ModulesByRol(this);
			return mbr.HasAccessTo(module);
		}

		public ModuleByRol GetItemByID(int Id) {
			IModulesByRol mbr = new ModulesByRol(this);
			return mbr.GetItemByID(Id);
		}

		#endregion
	}
}
