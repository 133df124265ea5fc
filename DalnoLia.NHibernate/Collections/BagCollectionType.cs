/*
 * Base for NHibernate IUserCollectionType implementations that store a bag of T in a custom list
 * class. Subclasses create the persistent wrapper and the plain instance. The shared members treat
 * every collection as IList<T>, so that list class must implement IList<T>.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Collection;
using NHibernate.Engine;
using NHibernate.Persister.Collection;
using NHibernate.UserTypes;

namespace DalnoLia.NHibernate.Collections {
	/// <summary>
	/// Registers a bag of T with NHibernate as the persistent collection that a subclass names.
	/// </summary>
	public abstract class BagCollectionType<T> : IUserCollectionType {
		public abstract IPersistentCollection Instantiate(ISessionImplementor session, ICollectionPersister persister);

		public abstract IPersistentCollection Wrap(ISessionImplementor session, object collection);

		public abstract object Instantiate(int anticipatedSize);

		public IEnumerable GetElements(object collection) {
			return (IEnumerable)collection;
		}

		public bool Contains(object collection, object entity) {
			// The casts throw InvalidCastException when the collection is not an IList<T> or the
			// entity is not a T.
			return ((IList<T>)collection).Contains((T)entity);
		}

		public object IndexOf(object collection, object entity) {
			return ((IList<T>)collection).IndexOf((T)entity);
		}

		public object ReplaceElements(object original, object target, ICollectionPersister persister, object owner, IDictionary copyCache, ISessionImplementor session) {
			IList<T> result = (IList<T>)target;
			// Clearing first drops target entries missing from original. Target keeps its identity
			// and is the object returned.
			result.Clear();
			foreach (T item in (IEnumerable<T>)original)
				result.Add(item);
			return result;
		}
	}
}
