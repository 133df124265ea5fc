using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class Factors : DomainList<Factor, Factors>
    {
        public Factors()
        {
        }

        public Factors(IList<Factor> factors) : base(factors)
        {
        }

        /// <summary>
        /// Keeps the factors that match as FactorDao.GetByParametros does.
        /// </summary>
        public Factors FilterBy(string name)
        {
            return Where(item => Like(item.Name, name));
        }
    }
}
