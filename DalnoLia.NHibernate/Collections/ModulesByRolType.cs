/*
 * Collection type for Rol.Modules. The session overload of Instantiate makes an empty persistent
 * bag, Wrap wraps an existing ModuleByRol list, and Instantiate(int) gives a plain ModulesByRol.
 */
using DalnoLia.Core.Domain;
using NHibernate.Collection;
using NHibernate.Engine;
using NHibernate.Persister.Collection;
using System.Collections.Generic;

namespace DalnoLia.NHibernate.Collections {
	/// <summary>
	/// Loads Rol.Modules as PersistentModulesByRol.
	/// </summary>
	public class ModulesByRolType : BagCollectionType<ModuleByRol> {
		public override IPersistentCollection Instantiate(ISessionImplementor session, ICollectionPersister persister) {
			return new PersistentModulesByRol(session);
		}

		public override IPersistentCollection Wrap(ISessionImplementor session, object collection) {
			return new PersistentModulesByRol(session, (IList<ModuleByRol>)collection);
		}

		public override object Instantiate(int anticipatedSize) {
			// The size hint is not used.
			return new ModulesByRol();
		}
	}
}
