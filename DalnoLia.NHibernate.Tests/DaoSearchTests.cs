/*
 * Integration tests that take each DAO from the Spring application context and run its searches
 * against the seeded database rows with IDs 1 to 3. SetUp fetches the context. Each test then
 * casts a named object to its DAO interface and compares the returned IDs with expected lists.
 * Seeded drops the rows that other tests add. The tests cover prefix filters, sorting by a
 * property path with ASC or DESC, login, disease-factor links, the custom NHibernate collections
 * and criteria queries.
 */
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using NHibernate.Criterion;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;
using Spring.Context;
using Spring.Context.Support;

namespace DalnoLia.NHibernate.Tests
{
    /// <summary>
    /// The DAOs' searches on the seeded rows (db/seed.sql), through the object context.
    /// </summary>
    [TestFixture]
    public class DaoSearchTests
    {
        private IApplicationContext _context;

        [SetUp]
        public void SetUp()
        {
            // Gets the configured application context; the tests look DAOs up in it by object
            // name, such as CiudadDao.
            _context = ContextRegistry.GetContext();
        }

        /// <summary>
        /// The IDs of the seeded rows (1 to 3) in the order found; other tests add rows of their own.
        /// </summary>
        private static int[] Seeded<T>(IEnumerable<T> items) where T : DomainObject<int>
        {
            // Keeps the order in which rows were found, so CollectionAssert.AreEqual checks sort
            // order too. For example, IDs 5, 2, 1 become 2, 1.
            return items.Select(item => item.ID).Where(id => id <= 3).ToArray();
        }

        [Test]
        public void NameSearches()
        {
            var cities = (ICiudadDao)_context["CiudadDao"];
            // A prefix of one seeded city finds just that city. The next check shows that an empty
            // filter keeps all three.
            CollectionAssert.AreEqual(new[] { 2 }, Seeded(cities.GetByParametros("cus", "Name", "ASC")));
            CollectionAssert.AreEqual(new[] { 1, 2, 3 }, Seeded(cities.GetByParametros("", "Name", "DESC")));
            Assert.IsEmpty(cities.GetByParametros("Zz", "Name", "ASC"));

            var groups = (IGrupoDao)_context["GrupoDao"];
            // With no filter and Name DESC, the seeded groups come back in reverse ID order.
            CollectionAssert.AreEqual(new[] { 3, 2, 1 }, Seeded(groups.GetByParametros("", "Name", "DESC")));
            Assert.IsEmpty(groups.GetByParametros("Zz", "Name", "ASC"));

            var factors = (IFactorDao)_context["FactorDao"];
            CollectionAssert.AreEqual(new[] { 1, 3, 2 }, Seeded(factors.GetByParametros("", "Name", "ASC")));
            Assert.IsEmpty(factors.GetByParametros("Zz", "Name", "ASC"));

            var diseases = (IEmfermedadDao)_context["EmfermedadDao"];
            // A prefix search on diseases keeps one seeded row.
            CollectionAssert.AreEqual(new[] { 1 }, Seeded(diseases.GetByParametros("dia", "Name", "ASC")));
            Assert.IsEmpty(diseases.GetByParametros("Zz", "Name", "ASC"));
        }

        [Test]
        public void SchoolSearchSortsByItsOwnOrItsCityProperty()
        {
            var dao = (IColegioDao)_context["ColegioDao"];

            // Name, address and city prefixes must all match together, and one school passes.
            CollectionAssert.AreEqual(new[] { 1 }, Seeded(dao.GetByParametros("san", "av", "li", "Name", "ASC")));
            // A city with no match empties the result even though the name prefix still matches.
            Assert.IsEmpty(dao.GetByParametros("san", "", "Arequipa", "Name", "ASC"));
            CollectionAssert.AreEqual(new[] { 2, 1 }, Seeded(dao.GetByParametros("San", "", "", "Name", "DESC")));
            // Sorting by Ciudad.Name orders the schools by their linked city's name.
            CollectionAssert.AreEqual(new[] { 3, 2, 1 }, Seeded(dao.GetByParametros("", "", "", "Ciudad.Name", "ASC")));
        }

        [Test]
        public void StudentSearchSortsByItsOwnTheSchoolOrTheSchoolCityProperty()
        {
            var dao = (IPoblacionDao)_context["PoblacionDao"];

            // Three prefixes together narrow the search to one student.
            CollectionAssert.AreEqual(new[] { 2 }, Seeded(dao.GetByParametros("ro", "HUA", "santa", "Name", "ASC")));
            Assert.IsEmpty(dao.GetByParametros("ro", "", "Belen", "Name", "ASC"));
            CollectionAssert.AreEqual(new[] { 3, 2, 1 }, Seeded(dao.GetByParametros("", "", "", "LastName", "ASC")));
            // The sort path can reach the student's school or the student's own city, and each
            // gives its own order.
            CollectionAssert.AreEqual(new[] { 3, 1, 2 }, Seeded(dao.GetByParametros("", "", "", "Colegio.Name", "ASC")));
            CollectionAssert.AreEqual(new[] { 1, 2, 3 }, Seeded(dao.GetByParametros("", "", "", "Ciudad.Name", "DESC")));
        }

        [Test]
        public void AnalysisSearchFiltersByStudentName()
        {
            var dao = (IAnalisisDao)_context["AnalisisDao"];

            // The text filter applies to the analysed student's Name.
            CollectionAssert.AreEqual(new[] { 2 }, Seeded(dao.GetByParametros("ro", "Valor", "ASC")));
            Assert.IsEmpty(dao.GetByParametros("Zz", "Valor", "ASC"));
            CollectionAssert.AreEqual(new[] { 2, 1, 3 }, Seeded(dao.GetByParametros("", "Valor", "DESC")));
            // The same three rows come back in a different order when sorted through
            // Poblacion.Name.
            CollectionAssert.AreEqual(new[] { 1, 3, 2 }, Seeded(dao.GetByParametros("", "Poblacion.Name", "ASC")));
        }

        [Test]
        public void UserSearchAndLogin()
        {
            var dao = (IUserDao)_context["UserDao"];

            // Every text filter and role ID 2 must match. The same name with role 1 gives nothing.
            CollectionAssert.AreEqual(new[] { 2 }, Seeded(dao.GetByParametros("lu", "q", "LQ", 2, "Name", "ASC")));
            Assert.IsEmpty(dao.GetByParametros("lu", "", "", 1, "Name", "ASC"));
            // Empty text filters with role ID 1 keep only user 1, sorted through Rol.Name.
            CollectionAssert.AreEqual(new[] { 1 }, Seeded(dao.GetByParametros("", "", "", 1, "Rol.Name", "DESC")));

            // Login returns the matching user. A password that differs only in case returns null.
            Assert.AreEqual(1, dao.Login("admin", "secreto").ID);
            Assert.IsNull(dao.Login("admin", "Secreto"));
        }

        [Test]
        public void DiseaseFactorSearches()
        {
            var factors = (IFactorDao)_context["FactorDao"];
            // AreEquivalent ignores order, since these searches take no sort expression.
            CollectionAssert.AreEquivalent(new[] { 1, 3 }, factors.GetByDisease(3).Select(f => f.ID));

            var links = (IFactorByDiseaseDao)_context["FactorByDiseaseDao"];
            CollectionAssert.AreEquivalent(new[] { 3, 4 }, links.GetByParametros(3).Select(l => l.ID));
            // An unknown disease ID gives an empty list rather than null.
            Assert.IsEmpty(links.GetByParametros(99));
        }

        [Test]
        public void StoredCollectionsLoadTheirRows()
        {
            var disease = ((IEmfermedadDao)_context["EmfermedadDao"]).GetById(3);
            // Factores is loaded as the custom collection, so the FactorsByDisease helpers work on
            // the loaded rows.
            CollectionAssert.AreEquivalent(new[] { 1, 3 }, disease.Factores.GetInnerFactors().Select(f => f.ID));
            // GetItemByID looks up a link by its own ID, here 4, not by its factor's ID.
            Assert.AreEqual(4, disease.Factores.GetItemByID(4).ID);

            var rol = ((IRolDao)_context["RolDao"]).GetById(2);
            // The stored modules of role 2 include Poblacion but not Ciudad.
            Assert.IsTrue(rol.Modules.HasAccessTo("Poblacion"));
            Assert.IsFalse(rol.Modules.HasAccessTo("Ciudad"));
        }

        [Test]
        public void CriteriaSearches()
        {
            var dao = (IEmfermedadDao)_context["EmfermedadDao"];

            // The criterion carries its own % wildcard.
            CollectionAssert.AreEqual(new[] { 2 }, dao.GetByCriteria(Restrictions.Like("Name", "Hiper%")).Select(d => d.ID));
            Assert.AreEqual("Obesidad", dao.GetUniqueByCriteria(Restrictions.Eq("ID", 3)).Name);
            // GetUniqueByCriteria returns null when no row matches.
            Assert.IsNull(dao.GetUniqueByCriteria(Restrictions.Eq("Name", "Zz")));
        }
    }
}
