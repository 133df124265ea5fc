/*
 * Unit tests of the in-memory list rules in DomainList and its subclasses, needing no database.
 * They cover ID lookup, prefix filtering, sorting by a property path, the FactorsByDisease helpers
 * and role-based module access through User and Utility. Helpers build cities and users from new
 * objects, and most checks compare IDs in order.
 */
using System.Collections.Generic;
using NUnit.Framework;
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter.Tests
{
    /// <summary>
    /// The rules that the list screens and the module checks rest on, through the domain classes.
    /// </summary>
    [TestFixture]
    public class ListRulesTests
    {
        private static Ciudad City(int id, string name)
        {
            return new Ciudad { ID = id, Name = name };
        }

        /// <summary>
        /// Builds a user whose Rol grants exactly the given modules. This relies on a new Rol
        /// starting with an empty module list.
        /// </summary>
        private static User UserWith(params string[] modules)
        {
            // The role ID is not read by the access checks below.
            var rol = new Rol { ID = 1 };
            foreach (string module in modules)
                rol.Modules.Add(new ModuleByRol { Module = module });
            return new User { Rol = rol };
        }

        [Test]
        public void GetItemByIDFindsTheItemOrNull()
        {
            var cities = new Cities(new List<Ciudad> { City(4, "Lima"), City(7, "Cusco") });

            // GetItemByID scans in list order. A missing ID, such as 5, gives null rather than
            // throwing.
            Assert.AreEqual("Cusco", cities.GetItemByID(7).Name);
            Assert.IsNull(cities.GetItemByID(5));
        }

        [Test]
        public void FilterByKeepsPrefixMatchesIgnoringCase()
        {
            var lima = City(1, "Lima");
            var schools = new Colegios(new List<Colegio> {
                new Colegio { ID = 1, Name = "San Jose", Address = "Av. Sol", Ciudad = lima },
                new Colegio { ID = 2, Name = "Santa Rosa", Address = "Jr. Luna", Ciudad = lima },
                new Colegio { ID = 3, Name = "Sagrado", Address = "Av. Mar", Ciudad = City(2, "Cusco") } });

            // "san" keeps San Jose and Santa Rosa, and drops Sagrado. Empty and null filters match
            // everything.
            CollectionAssert.AreEqual(new[] { 1, 2 }, schools.FilterBy("san", "", null).ConvertAll(s => s.ID));
            // "S" keeps all three names, "av" drops Santa Rosa on Jr. Luna, and "LI" drops the
            // school in Cusco, leaving school 1.
            CollectionAssert.AreEqual(new[] { 1 }, schools.FilterBy("S", "av", "LI").ConvertAll(s => s.ID));
            // With all filters null or empty, all three schools are kept.
            Assert.AreEqual(3, schools.FilterBy(null, null, "").Count);
            // "Jose" occurs inside a name but is not a prefix of any, so nothing matches.
            Assert.AreEqual(0, schools.FilterBy("Jose", "", "").Count);

            var rol = new Rol { ID = 2 };
            var users = new Users(new List<User> {
                new User { ID = 1, Name = "Ana", LastName = "Diaz", Usuario = "ana", Rol = rol },
                new User { ID = 2, Name = "Ana", LastName = "Diaz", Usuario = "anad", Rol = new Rol { ID = 3 } } });
            // Both users pass the text filters, since "AN" prefixes both ana and anad. Only user 1
            // has Rol ID 2.
            CollectionAssert.AreEqual(new[] { 1 }, users.FilterBy("a", "d", "AN", 2).ConvertAll(u => u.ID));
        }

        [Test]
        public void SortByOrdersByThePropertyPath()
        {
            var cities = new Cities(new List<Ciudad> { City(1, "Lima"), City(2, "Arequipa"), City(3, "Cusco") });

            // Ascending by name gives Arequipa, Cusco, Lima, which are IDs 2, 3, 1.
            CollectionAssert.AreEqual(new[] { 2, 3, 1 }, cities.SortBy("Name ASC").ConvertAll(c => c.ID));
            CollectionAssert.AreEqual(new[] { 1, 3, 2 }, cities.SortBy("Name DESC").ConvertAll(c => c.ID));
            // In " ASC" the last space is at index 0, so the path is empty and the original order
            // is kept.
            CollectionAssert.AreEqual(new[] { 1, 2, 3 }, cities.SortBy(" ASC").ConvertAll(c => c.ID));

            var schools = new Colegios(new List<Colegio> {
                new Colegio { ID = 1, Ciudad = City(1, "Lima") }, new Colegio { ID = 2, Ciudad = City(2, "Cusco") } });
            // Through the Ciudad.Name path, Cusco sorts before Lima.
            CollectionAssert.AreEqual(new[] { 2, 1 }, schools.SortBy("Ciudad.Name ASC").ConvertAll(s => s.ID));
        }

        [Test]
        public void FactorsByDiseaseSortsByFactorNameAndGivesItsFactors()
        {
            var fever = new Factor { ID = 1, Name = "Fiebre" };
            var age = new Factor { ID = 2, Name = "Edad" };
            var links = new FactorsByDisease(new List<FactorByDisease> {
                new FactorByDisease { ID = 5, Factor = fever }, new FactorByDisease { ID = 6, Factor = age } });

            // SortBy returns IFactorsByDisease, and the cast holds because it builds a new
            // FactorsByDisease.
            var sorted = (FactorsByDisease)links.SortBy();
            // Edad sorts before Fiebre, so link 6 comes first.
            CollectionAssert.AreEqual(new[] { 6, 5 }, sorted.ConvertAll(l => l.ID));
            // GetInnerFactors hands back the same Factor instance, not a copy.
            Assert.AreSame(age, links.GetInnerFactors().GetItemByID(2));
        }

        [Test]
        public void RoleModulesDecideAccess()
        {
            User user = UserWith("Ciudad", "Colegio");

            Assert.IsTrue(user.HasAccessTo("Colegio"));
            // Module names match case-sensitively.
            Assert.IsFalse(user.HasAccessTo("colegio"));
            // For a user with a Rol, Utility.IsAllowed gives the same answer as HasAccessTo.
            Assert.IsTrue(Utility.IsAllowed(user, "Ciudad"));
            Assert.IsFalse(Utility.IsAllowed(user, "Grupo"));
            // Utility.IsAllowed returns false for a null user rather than throwing.
            Assert.IsFalse(Utility.IsAllowed(null, "Ciudad"));
        }
    }
}
