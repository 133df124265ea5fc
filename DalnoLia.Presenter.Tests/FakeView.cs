/*
 * Test double that implements every view interface the presenters use, so one object can stand in
 * for any screen. Its properties are plain auto-properties that a controller reads and writes.
 * Methods such as Bind, Save and Delete raise the matching event, which runs any subscribed
 * controller handler at once and in order. Validate and Allowed pass the call to the login and
 * module-access delegates and return what those delegates answer.
 */
using System;
using DalnoLia.Core.Domain;
using DalnoLia.Presenter.View;

namespace DalnoLia.Presenter.Tests
{
    /// <summary>
    /// One small view for every screen: it keeps what the controller binds and raises the events
    /// that a page would.
    /// </summary>
    public class FakeView : ILoginView, IUserView, IUserListView, ICiudadView, ICiudadListView, IColegioView,
        IColegioListView, IGrupoView, IGrupoListView, IPoblacionView, IPoblacionListView, IFactorView,
        IFactorListView, IEmfermedadView, IEmfermedadListView, IFactorByDiseaseView, IAnalisisView, IAnalisisListView
    {
        /// <summary>
        /// Events are raised with no null check. A controller must subscribe before a test calls a
        /// raising method, or that call throws NullReferenceException.
        /// </summary>
        public event EventHandler<EventArgs> BindData, SaveData, UpdateData, DeleteItem, DeleteData, BindRol;
        public event EventHandler<EventArgs> BindAnalisis, BindFactor, SaveAnalisis, UpdateAnalisis;
        /// <summary>
        /// Validate returns the bool this handler gives.
        /// </summary>
        public event LoginViewEventHandler OnValidateUser;
        /// <summary>
        /// Allowed passes a module name straight to this handler and returns its answer.
        /// </summary>
        public event EventHasAccessToModule HasAccessToModule;

        public User CurrentUser { get; set; }
        /// <summary>
        /// Sort state for list screens. SetNextDirection leaves it untouched, so a test sets
        /// GridViewSortDirection itself.
        /// </summary>
        public string GridViewSortDirection { get; set; }
        public string SortExpression { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Usuario { get; set; }
        public string Direccion { get; set; }
        public string Ciudad { get; set; }
        public string Colegio { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string District { get; set; }
        public string Address { get; set; }
        public string Symbol { get; set; }
        /// <summary>
        /// Holds the disease name that the factor-by-disease screen is given.
        /// </summary>
        public string SetNameDisease { get; set; }
        public int IDUser { get; set; }
        public int IDRol { get; set; }
        public int IDCity { get; set; }
        public int IDSchool { get; set; }
        public int IDGroup { get; set; }
        public int IDStudent { get; set; }
        public int IDRiskFactor { get; set; }
        public int IDRiskFactorByDisease { get; set; }
        public int IDDisease { get; set; }
        public int IDAnalysis { get; set; }
        public int Valor { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// DataSource and the other DataSource properties hold whatever list the controller binds.
        /// They are typed object, so a reader must cast to the bound list class.
        /// </summary>
        public object DataSource { get; set; }
        public object RolDataSource { get; set; }
        public object UserDataSource { get; set; }
        public object CityDataSource { get; set; }
        public object SchoolDataSource { get; set; }
        public object GroupDataSource { get; set; }
        public object StudentDataSource { get; set; }
        public object FactorDataSource { get; set; }
        public object FactorByDiseaseDataSource { get; set; }
        public object DiseaseDataSource { get; set; }
        public object AnalisisDataSource { get; set; }
        public object PoblacionDataSource { get; set; }

        /// <summary>
        /// Empty, so calling it changes no sort state.
        /// </summary>
        public void SetNextDirection()
        {
        }

        /// <summary>
        /// Throws if no login handler is attached; otherwise it returns that handler's result.
        /// </summary>
        public bool Validate() { return OnValidateUser(EventArgs.Empty); }
        public bool Allowed(string module) { return HasAccessToModule(module); }
        /// <summary>
        /// Each raiser passes this view as the sender and EventArgs.Empty as the arguments.
        /// </summary>
        public void Bind() { BindData(this, EventArgs.Empty); }
        public void Save() { SaveData(this, EventArgs.Empty); }
        public void Update() { UpdateData(this, EventArgs.Empty); }
        public void Delete() { DeleteData(this, EventArgs.Empty); }
        public void DeleteRow() { DeleteItem(this, EventArgs.Empty); }
        public void BindRoles() { BindRol(this, EventArgs.Empty); }
        public void BindAnalysis() { BindAnalisis(this, EventArgs.Empty); }
        public void BindFactors() { BindFactor(this, EventArgs.Empty); }
        public void SaveAnalysis() { SaveAnalisis(this, EventArgs.Empty); }
        public void UpdateAnalysis() { UpdateAnalisis(this, EventArgs.Empty); }
    }
}
