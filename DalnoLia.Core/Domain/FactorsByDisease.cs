/*
 * List of FactorByDisease links that also serves as IFactorsByDisease. It adds a fixed sort and a
 * way to get the linked factors.
 */
using System.Collections.Generic;
using System.Linq;

namespace DalnoLia.Core.Domain
{
    public class FactorsByDisease : DomainList<FactorByDisease, FactorsByDisease>, IFactorsByDisease
    {
        public FactorsByDisease()
        {
        }

        public FactorsByDisease(IList<FactorByDisease> factors) : base(factors)
        {
        }

        /// <summary>
        /// Orders the entries by their factor's name.
        /// </summary>
        public IFactorsByDisease SortBy()
        {
            // Uses DomainList.SortBy. For example, links to Fiebre and Edad come back with Edad
            // first.
            return SortBy("Factor.Name ASC");
        }

        public Factors GetInnerFactors()
        {
            // Keeps this list's order, and holds the same Factor instances rather than copies.
            return new Factors(this.Select(item => item.Factor).ToList());
        }
    }
}
