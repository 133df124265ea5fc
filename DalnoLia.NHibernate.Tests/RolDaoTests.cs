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
    public sealed class RolDaoTests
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
        /// Gets the by id.
        /// </summary>
        [Test()]
        public void GetById()
        {
            // The "RolDao" object is looked up in the Spring context, and the "as" cast yields
            // null when the object is not an IRolDao.
            IRolDao dao = _context["RolDao"] as IRolDao;
            // No assertion follows, so this test fails only when the lookup or GetById throws.
            Rol actual = dao.GetById(1);
        }

#endregion

#region Variables

        private IApplicationContext _context;

#endregion
    } 
}
