/*
 * Student list whose FilterBy keeps the students where each given filter is a case-insensitive
 * prefix.
 */
using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public class Poblaciones : DomainList<Poblacion, Poblaciones>
    {
        public Poblaciones()
        {
        }

        public Poblaciones(IList<Poblacion> students) : base(students)
        {
        }

        /// <summary>
        /// Keeps the students that match as PoblacionDao.GetByParametros does.
        /// </summary>
        public Poblaciones FilterBy(string name, string lastName, string school)
        {
            // The school filter reads Colegio.Name, so a student with no Colegio fails any
            // non-empty school filter.
            return Where(item => Like(item.Name, name) && Like(item.LastName, lastName) && Like(item.Colegio?.Name, school));
        }
    }
}
