/*
 * NHibernate persistent bag of FactorByDisease that also meets IFactorsByDisease by delegation:
 * each interface method wraps this bag in a new FactorsByDisease and forwards the call. Nothing is
 * cached, so each result reflects the bag's contents at call time.
 */
using DalnoLia.Core.Domain;
using NHibernate.Engine;
using NHibernate.Collection.Generic;
using System.Collections.Generic;

namespace DalnoLia.NHibernate.Collections {
	public class PersistentFactorsByDisease : PersistentGenericBag<FactorByDisease>, IFactorsByDisease {
		public PersistentFactorsByDisease(ISessionImplementor session) : base(session) { }
		public PersistentFactorsByDisease(ISessionImplementor session, IList<FactorByDisease> coll) : base(session, coll) { }

		#region IFactorsByDisease Members

		/// <summary>
		/// The wrapper built here is discarded after the call, so repeated sorts each build a new
		/// one.
		/// </summary>
		public IFactorsByDisease SortBy() {
			FactorsByDisease fld = new FactorsByDisease(this);
			return fld.SortBy();
		}

		public FactorByDisease GetItemByID(int Id) {
			FactorsByDisease fld = new FactorsByDisease(this);
			return fld.GetItemByID(Id);
		}

		public Factors GetInnerFactors() {
			FactorsByDisease fld = new FactorsByDisease(this);
			return fld.GetInnerFactors();
		}

		#endregion
	}
}
