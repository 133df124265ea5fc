using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class Analisys : DomainList<Analisis, Analisys>
    {
        public Analisys()
        {
        }

        public Analisys(IList<Analisis> analyses) : base(analyses)
        {
        }

        /// <summary>
        /// Keeps the analyses that match as AnalisisDao.GetByParametros does.
        /// </summary>
        public Analisys FilterBy(string name)
        {
            return Where(item => Like(item.Poblacion?.Name, name));
        }
    }
}
