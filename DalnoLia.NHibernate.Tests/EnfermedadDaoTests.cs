/*
 * Checks persistence of a disease linked to a factor against the configured data store. SetUp
 * fetches the Spring context before each test, and the test resolves both DAOs from it by object
 * name. It loads factor 1, builds a disease joined to it with a value of 3, saves it and expects
 * an assigned ID.
 */
using NUnit.Framework;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IDao;
using Spring.Context;
using Spring.Context.Support;

namespace DalnoLia.NHibernate.Tests
{
    /// <summary>
    /// Test Dao Methods conected with Name
    /// </summary>
    [TestFixture()]
    public class EnfermedadDaoTests
    {

        #region Methods
        /// <summary>
        /// Sets up.
        /// </summary>
        [SetUp()]
        public void SetUp()
        {
            _context = ContextRegistry.GetContext();
        }


        /// <summary>
        /// Saves a disease linked to a factor.
        /// </summary>
        [Test()]
        public void Check()
        {
            IFactorDao daoFactor = _context["FactorDao"] as IFactorDao;
            // Precondition: the store must already hold a factor with ID 1, or the next assertion
            // fails.
            Factor factor = daoFactor.GetById(1);

            Assert.AreEqual(1, factor.ID);

            // The name "EmfermedadDao" must match the context configuration; a failed `as` cast
            // gives null, which the next assert catches.
            IEnfermedadDao dao = _context["EmfermedadDao"] as IEnfermedadDao;
            Assert.IsNotNull(dao);

            Enfermedad actual = new Enfermedad();
            actual.Name = "Lumbago";
            FactorByDisease factorbyDisease = new FactorByDisease();
            // The join object points back to the disease and is also added to the disease's
            // Factores, so both sides of the link are set.
            factorbyDisease.Emfermedad = actual;
            factorbyDisease.Factor = factor;
            factorbyDisease.Valor = 3;
            actual.Factores.Add(factorbyDisease);
            Assert.AreEqual(1, actual.Factores.Count);

            dao.Save(actual);
            // An ID above zero shows that saving assigned an identifier.
            Assert.IsTrue(0 < actual.ID);
        }

    

        #endregion

        #region Variables

        private IApplicationContext _context;

        #endregion
    }
}
