using NUnit.Framework;
using Spring.Context;
using Spring.Context.Support;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;

namespace DalnoLia.Services.Tests
{
    [TestFixture]
    public class EnfermedadServiceTest
    {
        private IApplicationContext ctx;

        [SetUp]
        public void SetUp()
        {
            ctx = ContextRegistry.GetContext();
        }

        [Test]
        public void Check()
        {
            // Relies on a factor with ID 1 already existing in the configured database.
            var factorService = ctx.GetObject("FactorService") as IFactorService;
            var factor = factorService.GetById(1);
            Assert.AreEqual(1, factor.ID);

            var diseaseService = ctx.GetObject("EmfermedadService") as IEnfermedadService;
            Assert.IsNotNull(diseaseService);
            var disease = new Enfermedad();
            disease.Name = "Soriasis";

            var factorByDisease = new FactorByDisease();
            // The link points back to the disease as well as being added to its Factores, so both
            // sides of the relation are set before saving.
            factorByDisease.Emfermedad = disease;
            factorByDisease.Factor = factor;
            factorByDisease.Symbol = "=";
            factorByDisease.Valor = 3;

            disease.Factores.Add(factorByDisease);

            Assert.AreEqual(1, disease.Factores.Count);

            // Save returns the stored entity, and the test reassigns disease from it; an ID above
            // zero is taken as proof that the database issued a new key.
            disease = diseaseService.Save(disease);
            Assert.IsTrue(disease.ID > 0);
        }
    }
}
