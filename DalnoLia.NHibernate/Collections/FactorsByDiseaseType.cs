/*
 * Collection type for Enfermedad.Factores. The session overload of Instantiate makes an empty
 * persistent bag, Wrap wraps an existing FactorByDisease list, and Instantiate(int) returns a
 * plain FactorsByDisease.
 */
using DalnoLia.Core.Domain;
using NHibernate.Collection;
using NHibernate.Engine;
using NHibernate.Persister.Collection;
using System.Collections.Generic;

namespace DalnoLia.NHibernate.Collections {
	/// <summary>
	/// Loads Enfermedad.Factores as PersistentFactorsByDisease.
	/// </summary>
	public class FactorsByDiseaseType : BagCollectionType<FactorByDisease> {
		public override IPersistentCollection Instantiate(ISessionImplementor session, ICollectionPersister persister) {
			return new PersistentFactorsByDisease(session);
		}

		public override IPersistentCollection Wrap(ISessionImplementor session, object collection) {
			return new PersistentFactorsByDisease(session, (IList<FactorByDisease>)collection);
		}

		public override object Instantiate(int anticipatedSize) {
			// The size hint is not used.
			return new FactorsByDisease();
		}
	}
}
