/*
 * Drives the object context's controllers through FakeView objects the way a page would, then
 * checks the outcome against the seeded rows. Each test wires a view to a controller, sets the
 * view's fields, and calls Bind, Save, Update or Delete on it; some tests first add rows through
 * the services. CheckList runs the shared sort, filter and delete sequence for the list screens.
 * Stored reads results straight from the tables, so a check sees only what the controllers
 * actually wrote. Rows added by the tests are left behind unless a test deletes them, so
 * assertions must tolerate IDs above 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using NUnit.Framework;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;
using DalnoLia.Presenter.IControl;
using Spring.Context;
using Spring.Context.Support;

namespace DalnoLia.Presenter.Tests
{
    /// <summary>
    /// Every screen through the context's controllers, as a page drives them, on the seeded
    /// database (db/seed.sql). What a screen stores is read back through a session of its own.
    /// </summary>
    [TestFixture]
    public class ScreenTests
    {
        /// <summary>
        /// Static and lazy, so the session factory is built from the NHibernate configuration on
        /// the first Stored call and then shared by every test in the run.
        /// </summary>
        private static readonly Lazy<ISessionFactory> database =
            new Lazy<ISessionFactory>(() => new Configuration().Configure().BuildSessionFactory());

        private IApplicationContext _context;

        [SetUp]
        public void SetUp()
        {
            // GetContext hands back the same context on every call, so objects the context keeps
            // carry over from one test to the next; each test therefore sets the View it needs
            // before driving a controller.
            _context = ContextRegistry.GetContext();
        }

        /// <summary>
        /// Looks an object up by its context name and casts it; an undefined name throws from the
        /// context, and a wrong T throws InvalidCastException.
        /// </summary>
        private T Get<T>(string name)
        {
            return (T)_context[name];
        }

        /// <summary>
        /// Runs raw SQL whose only parameter is named v. UniqueResult gives null when no row
        /// matches, which is how the delete checks prove a row is gone.
        /// </summary>
        private static object Stored(string sql, object value)
        {
            using (ISession session = database.Value.OpenSession())
                return session.CreateSQLQuery(sql).SetParameter("v", value).UniqueResult();
        }

        private static int[] Ids(object dataSource)
        {
            // The cast relies on IEnumerable<T> covariance, so any bound list of entities deriving
            // from DomainObject<int> is accepted; the IDs keep the bound order, which the sort
            // checks need.
            return ((IEnumerable<DomainObject<int>>)dataSource).Select(item => item.ID).ToArray();
        }

        /// <summary>
        /// The seeded rows (IDs 1 to 3) in the order bound; the tests add rows of their own.
        /// </summary>
        private static int[] Seeded(object dataSource)
        {
            // Order is kept, so with bound IDs 5, 3, 2, 1 the result is 3, 2, 1, and sorting is
            // checked whatever rows earlier tests added.
            return Ids(dataSource).Where(id => id <= 3).ToArray();
        }

        private static T First<T>(object dataSource)
        {
            // Edit screens bind a list whose first item is the object being edited; an ID of 0
            // there means a new, unsaved object, and an empty list throws.
            return ((IList<T>)dataSource)[0];
        }

        private ILoginController Login(string user, string password)
        {
            // Sets the credentials on the view before it is wired, so they are already in place
            // when Validate runs.
            var view = new FakeView { Username = user, Password = password };
            var login = Get<ILoginController>("LoginController");
            login.View = view;
            view.Validate();
            // Returns the controller so callers can read IsAuthenticated, CurrentUser and Roles.
            return login;
        }

        private static void Wire(object controller, FakeView view)
        {
            // Reflection lets one helper wire controllers whose interfaces differ and share only a
            // View property; a controller without a public View makes GetProperty return null and
            // the call throw.
            controller.GetType().GetProperty("View").SetValue(controller, view);
        }

        /// <summary>
        /// A list screen, sorted as given, binds the seeded rows in the order expected; with the
        /// filter set, only the row added; deleting that row removes it from the table.
        /// </summary>
        private void CheckList(string controller, string sortExpression, string direction, int[] seededSorted,
            Action<FakeView> filter, int added, string table)
        {
            // Sort settings go on the view before it is wired and bound.
            var view = new FakeView { SortExpression = sortExpression, GridViewSortDirection = direction };
            Wire(_context[controller], view);
            view.Bind();
            // First bind, with no filter set.
            CollectionAssert.AreEqual(seededSorted, Seeded(view.DataSource));
            filter(view);
            view.Bind();
            // Expects exactly the added row, so the filter text must match no seeded row. The
            // filters are lower case against capitalised names ("il" against "Ilo"), so this also
            // requires the match to ignore case.
            CollectionAssert.AreEqual(new[] { added }, Ids(view.DataSource));

            // Sets every ID property to the added row, so one DeleteRow call works on any list
            // screen whichever property its controller reads.
            view.IDCity = view.IDSchool = view.IDGroup = view.IDStudent = view.IDRiskFactor = view.IDDisease = view.IDAnalysis = added;
            view.DeleteRow();
            Assert.IsNull(Stored("select ID from " + table + " where ID = :v", added));
        }

        [Test]
        public void SignInAndModuleAccess()
        {
            ILoginController login = Login("admin", "secreto");
            Assert.IsTrue(login.IsAuthenticated);
            Assert.AreEqual(1, login.CurrentUser.ID);
            Assert.AreEqual("Administrador", login.Roles);
            // The same login with only one letter's case changed in the password must be refused,
            // so the password comparison is case-sensitive.
            Assert.IsFalse(Login("admin", "Secreto").IsAuthenticated);

            // A second seeded user whose access is checked on every screen below.
            User medico = Login("lquispe", "medico").CurrentUser;
            foreach (string screen in new[] { "User", "UserList", "Ciudad", "CiudadList", "Colegio", "ColegioList", "Grupo",
                "GrupoList", "Poblacion", "PoblacionList", "Factor", "FactorList", "Emfermedad", "EmfermedadList",
                "FactorByDisease", "Analisis", "AnalisisList" })
            {
                var view = new FakeView { CurrentUser = medico };
                // Each screen's controller is named after the screen plus "Controller".
                Wire(_context[screen + "Controller"], view);
                // The expected access is the same on every screen: allowed for the "Poblacion"
                // module and denied for "Ciudad". The screen name is passed as the failure
                // message.
                Assert.IsTrue(view.Allowed("Poblacion"), screen);
                Assert.IsFalse(view.Allowed("Ciudad"), screen);
            }
        }

        [Test]
        public void UserList()
        {
            // Save returns the stored user; its generated ID is used below.
            var user = Get<IUserService>("UserService").Save(new User { Name = "Yolanda", Usuario = "yola", Password = "y", Rol = Get<IRolService>("RolService").GetById(2) });
            FakeView view = new FakeView { SortExpression = "Name", GridViewSortDirection = "DESC", IDRol = 2 };
            Get<IUserListController>("UserListController").View = view;
            view.Bind();
            // With role 2 as the filter, only the added user and user 2 are bound, and the
            // descending name sort puts the added user first.
            CollectionAssert.AreEqual(new[] { user.ID, 2 }, Ids(view.DataSource));
            view.Usuario = "LQ";
            view.Bind();
            // Adding the login filter, in capitals, drops the added user and keeps only user 2.
            CollectionAssert.AreEqual(new[] { 2 }, Ids(view.DataSource));
            view.BindRoles();
            // AreEquivalent, because the role list's order is not part of the check.
            CollectionAssert.AreEquivalent(new[] { 1, 2 }, Ids(view.RolDataSource));

            view.IDUser = user.ID;
            view.DeleteRow();
            // The User table keys on IDUser rather than ID, unlike the tables checked in
            // CheckList.
            Assert.IsNull(Stored("select IDUser from User where IDUser = :v", user.ID));
        }

        [Test]
        public void CityList()
        {
            var city = Get<ICiudadService>("CiudadService").Save(new Ciudad { Name = "Ilo" });
            // Under an ascending name sort the seeded cities bind as 3, 2, 1; the filter "il" has
            // to find only the added city.
            CheckList("CiudadListController", "Name", "ASC", new[] { 3, 2, 1 }, view => view.Nombre = "il", city.ID, "Ciudad");
        }

        [Test]
        public void SchoolList()
        {
            var school = Get<IColegioService>("ColegioService").Save(new Colegio { Name = "Zarate", Address = "Calle 1", Ciudad = Get<ICiudadService>("CiudadService").GetById(1) });
            // The sort follows the Ciudad.Name property path, and all three filters are set
            // together, so the added school must satisfy every one of them.
            CheckList("ColegioListController", "Ciudad.Name", "ASC", new[] { 3, 2, 1 },
                view => { view.Nombre = "za"; view.Direccion = "calle"; view.Ciudad = "LI"; }, school.ID, "Colegio");
        }

        [Test]
        public void GroupList()
        {
            var group = Get<IGrupoService>("GrupoService").Save(new Grupo { Name = "Quinto Z" });
            CheckList("GrupoListController", "Name", "DESC", new[] { 3, 2, 1 }, view => view.Nombre = "quin", group.ID, "Grupo");
        }

        [Test]
        public void StudentList()
        {
            var student = Get<IPoblacionService>("PoblacionService").Save(new Poblacion { Name = "Zenon", LastName = "Rios", Colegio = Get<IColegioService>("ColegioService").GetById(1) });
            // Sorted by school name, the seeded students bind as 3, 1, 2.
            CheckList("PoblacionListController", "Colegio.Name", "ASC", new[] { 3, 1, 2 },
                view => { view.Nombre = "ze"; view.Apellido = "ri"; view.Colegio = "san m"; }, student.ID, "Poblacion");
        }

        [Test]
        public void FactorList()
        {
            var factor = Get<IFactorService>("FactorService").Save(new Factor { Name = "Colesterol" });
            CheckList("FactorListController", "Name", "ASC", new[] { 1, 3, 2 }, view => view.Nombre = "cole", factor.ID, "Factor");
        }

        [Test]
        public void DiseaseList()
        {
            // The object name is spelled "EmfermedadService" even though the interface is
            // IEnfermedadService.
            var disease = Get<IEnfermedadService>("EmfermedadService").Save(new Enfermedad { Name = "Migrana" });
            CheckList("EmfermedadListController", "Name", "DESC", new[] { 3, 2, 1 }, view => view.Nombre = "mig", disease.ID, "Enfermedad");
        }

        [Test]
        public void AnalysisList()
        {
            var student = Get<IPoblacionService>("PoblacionService").Save(new Poblacion { Name = "Wilmer" });
            // The analysis refers to the new student, so filtering on that student's name finds
            // only this analysis.
            var analysis = Get<IAnalisisService>("AnalisisService").Save(new Analisis
                { Poblacion = student, Emfermedad = Get<IEnfermedadService>("EmfermedadService").GetById(1), Factor = Get<IFactorService>("FactorService").GetById(1), Valor = 90, Date = DateTime.Today });
            // Sorted by Poblacion.Name, the seeded analyses bind as 1, 3, 2.
            CheckList("AnalisisListController", "Poblacion.Name", "ASC", new[] { 1, 3, 2 }, view => view.Nombre = "wil", analysis.ID, "Analisis");
        }

        [Test]
        public void UserEdit()
        {
            var view = new FakeView { Name = "Rita", LastName = "Paz", Usuario = "rpaz", Password = "clave1", IDRol = 2 };
            Get<IUserController>("UserController").View = view;
            view.Bind();
            // A view with no IDUser binds a single new user with ID 0.
            Assert.AreEqual(0, First<User>(view.UserDataSource).ID);
            CollectionAssert.AreEquivalent(new[] { 1, 2 }, Ids(view.RolDataSource));
            view.Save();
            // Signing in with the new credentials proves the user was stored, and the role-2 user
            // reads as "Medico".
            ILoginController login = Login("rpaz", "clave1");
            Assert.AreEqual("Medico", login.Roles);

            // A fresh view that carries only the ID, so Bind has to load the stored user and its
            // role.
            view = new FakeView { IDUser = login.CurrentUser.ID };
            Get<IUserController>("UserController").View = view;
            view.Bind();
            Assert.AreEqual(2, view.IDRol);
            // The fields are set again on this new view before Update, because this test does not
            // rely on Bind to fill them.
            view.Name = "Rita";
            view.Usuario = "rpaz";
            view.Password = "clave2";
            view.IDRol = 1;
            view.Update();
            Assert.AreEqual("Administrador", Login("rpaz", "clave2").Roles);
            // After the update the old password is refused and the new one signs in as
            // "Administrador".
            Assert.IsFalse(Login("rpaz", "clave1").IsAuthenticated);
        }

        [Test]
        public void CityEdit()
        {
            var view = new FakeView { Name = "Tacna" };
            Get<ICiudadController>("CiudadController").View = view;
            view.Bind();
            Assert.AreEqual(0, First<Ciudad>(view.CityDataSource).ID);
            // Save writes the new city's ID back to view.IDCity, which the query below uses.
            view.Save();
            Assert.AreEqual("Tacna", Stored("select Name from Ciudad where ID = :v", view.IDCity));

            // Binding the same view again, now with an ID set, loads the stored city instead of a
            // new one.
            view.Bind();
            Assert.AreEqual(view.IDCity, First<Ciudad>(view.CityDataSource).ID);
            view.Name = "Tacna Sur";
            view.Update();
            Assert.AreEqual("Tacna Sur", Stored("select Name from Ciudad where ID = :v", view.IDCity));
        }

        [Test]
        public void SchoolEdit()
        {
            var view = new FakeView { Name = "Los Andes", Address = "Av. Peru 5", IDCity = 2 };
            Get<IColegioController>("ColegioController").View = view;
            view.Bind();
            Assert.AreEqual(0, First<Colegio>(view.SchoolDataSource).ID);
            view.Save();
            // The school is found by name so the test can check that Save wrote the same ID back
            // into view.IDSchool.
            object id = Stored("select ID from Colegio where Name = :v", "Los Andes");
            Assert.AreEqual(id, view.IDSchool);
            Assert.AreEqual(2, Stored("select IDCiudad from Colegio where ID = :v", id));

            // The scalar comes back as an object of the provider's integer type, so it is
            // converted before being given to the view.
            view = new FakeView { IDSchool = Convert.ToInt32(id) };
            Get<IColegioController>("ColegioController").View = view;
            view.Bind();
            // Bind fills IDCity from the stored school.
            Assert.AreEqual(2, view.IDCity);
            view.Name = "Los Andes";
            view.Address = "Av. Peru 7";
            view.IDCity = 3;
            view.Update();
            Assert.AreEqual(3, Stored("select IDCiudad from Colegio where ID = :v", id));
        }

        [Test]
        public void GroupEdit()
        {
            var view = new FakeView { Name = "Cuarto D" };
            Get<IGrupoController>("GrupoController").View = view;
            view.Bind();
            Assert.AreEqual(0, First<Grupo>(view.GroupDataSource).ID);
            view.Save();
            Assert.AreEqual("Cuarto D", Stored("select Name from Grupo where ID = :v", view.IDGroup));

            view.Bind();
            Assert.AreEqual(view.IDGroup, First<Grupo>(view.GroupDataSource).ID);
            view.Name = "Cuarto E";
            view.Update();
            Assert.AreEqual("Cuarto E", Stored("select Name from Grupo where ID = :v", view.IDGroup));
        }

        [Test]
        public void StudentEdit()
        {
            var view = new FakeView { Name = "Elena", LastName = "Soto", District = "Yanahuara", IDCity = 3, IDSchool = 3, IDGroup = 2 };
            Get<IPoblacionController>("PoblacionController").View = view;
            view.Bind();
            Assert.AreEqual(0, First<Poblacion>(view.StudentDataSource).ID);
            // IsSubsetOf, because the school list may also contain schools that other tests added.
            CollectionAssert.IsSubsetOf(new[] { 1, 2, 3 }, Ids(view.SchoolDataSource));
            view.Save();
            Assert.AreEqual(3, Stored("select IDColegio from Poblacion where ID = :v", view.IDStudent));

            view.Bind();
            Assert.AreEqual(view.IDStudent, First<Poblacion>(view.StudentDataSource).ID);
            view.IDGroup = 1;
            view.Update();
            // Only the group changes; the column check confirms that Update wrote it.
            Assert.AreEqual(1, Stored("select IDGrupo from Poblacion where ID = :v", view.IDStudent));
        }

        [Test]
        public void FactorEdit()
        {
            var view = new FakeView { Name = "Hemoglobina" };
            Get<IFactorController>("FactorController").View = view;
            view.Bind();
            Assert.AreEqual(0, First<Factor>(view.FactorDataSource).ID);
            view.Save();
            // Save sets IDRiskFactor, the property this screen uses for the factor's ID.
            Assert.AreEqual("Hemoglobina", Stored("select Name from Factor where ID = :v", view.IDRiskFactor));

            view.Bind();
            Assert.AreEqual(view.IDRiskFactor, First<Factor>(view.FactorDataSource).ID);
            view.Name = "Hematocrito";
            view.Update();
            Assert.AreEqual("Hematocrito", Stored("select Name from Factor where ID = :v", view.IDRiskFactor));
        }

        [Test]
        public void DiseaseEditAndFactorLinkRemoval()
        {
            var view = new FakeView { Name = "Anemia" };
            Get<IEmfermedadController>("EmfermedadController").View = view;
            view.Bind();
            Assert.AreEqual(0, First<Enfermedad>(view.DiseaseDataSource).ID);
            view.Save();
            view.Bind();
            view.Name = "Anemia leve";
            view.Update();
            Assert.AreEqual("Anemia leve", Stored("select Name from Enfermedad where ID = :v", view.IDDisease));

            var disease = new Enfermedad { Name = "Asma" };
            // The link points back to its disease and is added to the disease's Factores
            // collection before saving.
            disease.Factores.Add(new FactorByDisease { Emfermedad = disease, Factor = Get<IFactorService>("FactorService").GetById(2), Symbol = "<", Valor = 90 });
            disease = Get<IEnfermedadService>("EmfermedadService").Save(disease);
            // The link's ID is read from the entity that Save returned.
            int link = disease.Factores[0].ID;
            // A view for that disease with the link selected, ready for Delete.
            view = new FakeView { IDDisease = disease.ID, IDRiskFactorByDisease = link };
            Get<IEmfermedadController>("EmfermedadController").View = view;
            view.Bind();
            CollectionAssert.AreEqual(new[] { link }, Ids(view.FactorByDiseaseDataSource));
            view.Delete();
            Assert.IsNull(Stored("select ID from FactorByDisease where ID = :v", link));
            // After Delete, the view's bound link list no longer contains the link.
            Assert.IsEmpty(Ids(view.FactorByDiseaseDataSource));
        }

        [Test]
        public void FactorLinkEdit()
        {
            var view = new FakeView { IDDisease = 2, IDRiskFactor = 3, Symbol = ">", Valor = 28 };
            Get<IFactorByDiseaseController>("FactorByDiseaseController").View = view;
            view.Bind();
            // Bind sets SetNameDisease to the name of disease 2.
            Assert.AreEqual("Hipertension", view.SetNameDisease);
            // The new link that Bind creates already refers to disease 2.
            Assert.AreEqual(2, First<FactorByDisease>(view.FactorByDiseaseDataSource).Emfermedad.ID);
            view.Save();
            // Save writes the new link's ID to IDRiskFactorByDisease.
            Assert.AreEqual(2, Stored("select IDEnfermedad from FactorByDisease where ID = :v", view.IDRiskFactorByDisease));

            view.Bind();
            view.Valor = 29;
            view.Update();
            Assert.AreEqual(29, Stored("select Valor from FactorByDisease where ID = :v", view.IDRiskFactorByDisease));
        }

        [Test]
        public void AnalysisEdit()
        {
            var view = new FakeView { IDDisease = 3 };
            Get<IAnalisisController>("AnalisisController").View = view;
            // With no IDAnalysis set, BindAnalysis gives a new analysis with ID 0.
            view.BindAnalysis();
            Assert.AreEqual(0, First<Analisis>(view.AnalisisDataSource).ID);
            view.BindFactors();
            // The factor list for disease 3 is exactly factors 3 and 4, in any order.
            CollectionAssert.AreEquivalent(new[] { 3, 4 }, Ids(view.FactorDataSource));
            view.IDStudent = 2;
            view.IDRiskFactor = 1;
            view.Valor = 104;
            view.Date = new DateTime(2026, 6, 1);
            // SaveAnalysis writes the new ID to IDAnalysis.
            view.SaveAnalysis();
            Assert.AreEqual(104, Stored("select Valor from Analisis where ID = :v", view.IDAnalysis));

            view = new FakeView { IDAnalysis = view.IDAnalysis };
            Get<IAnalisisController>("AnalisisController").View = view;
            view.BindAnalysis();
            // Loading by ID alone fills student, disease and factor, compared element by element
            // as 2, 3, 1.
            Assert.AreEqual(new[] { 2, 3, 1 }, new[] { view.IDStudent, view.IDDisease, view.IDRiskFactor });
            // Loading the analysis also rebinds the factor list for its disease.
            CollectionAssert.AreEquivalent(new[] { 3, 4 }, Ids(view.FactorDataSource));
            view.Valor = 101;
            view.UpdateAnalysis();
            Assert.AreEqual(101, Stored("select Valor from Analisis where ID = :v", view.IDAnalysis));
        }
    }
}
