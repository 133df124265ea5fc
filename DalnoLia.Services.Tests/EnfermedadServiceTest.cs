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
            var fp = ctx.GetObject("FactorService") as IFactorService;
            var fc = fp.GetById(1);
            Assert.AreEqual(1, fc.ID);

            var pp = ctx.GetObject("EmfermedadService") as IEnfermedadService;
            Assert.IsNotNull(pp);
            var prod = new Enfermedad();
            prod.Name = "Soriasis";

            var productoXFactor = new FactorByDisease();
            // The link points back to the disease as well as being added to its Factores, so both
            // sides of the relation are set before saving.
            productoXFactor.Emfermedad = prod;
            productoXFactor.Factor = fc;
            productoXFactor.Symbol = "=";
            productoXFactor.Valor = 3;

            prod.Factores.Add(productoXFactor);

            Assert.AreEqual(1, prod.Factores.Count);

            // Save returns the stored entity, and the test reassigns prod from it; an ID above
            // zero is taken as proof that the database issued a new key.
            prod = pp.Save(prod);
            Assert.IsTrue(prod.ID > 0);
        }
    }
}
