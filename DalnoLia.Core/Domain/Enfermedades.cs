using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class Enfermedades : DomainList<Enfermedad, Enfermedades>
    {
        public Enfermedades()
        {
        }

        public Enfermedades(IList<Enfermedad> diseases) : base(diseases)
        {
        }

        /// <summary>
        /// Keeps the diseases that match as EmfermedadDao.GetByParametros does.
        /// </summary>
        public Enfermedades FilterBy(string name)
        {
            return Where(item => Like(item.Name, name));
        }
    }
}
