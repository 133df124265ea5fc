/*
 * Edits one Poblacion record along with its city, school and group choices. Setting View loads all
 * cities, schools and groups once through their services, so CityService, SchoolService and
 * GroupService must be set before View, and Service before any event. BindData loads the record by
 * IDStudent or starts a new one, and hands the three lookup collections to the view. SaveData and
 * UpdateData use SetData to copy the view's fields onto the held record, then save it.
 */
using System;
using System.Collections.Generic;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;
using DalnoLia.Presenter.IControl;
using DalnoLia.Presenter.View;

namespace DalnoLia.Presenter.Control
{
    public class PoblacionController : IPoblacionController
    {
        #region Private Variables

        private Poblacion _student;
        private Cities _cities;
        private Colegios _schools;
        private Grupos _groups;

        private IPoblacionView _view;
        private IPoblacionService _service;
        private IColegioService _schoolService;
        private ICiudadService _cityService;
        private IGrupoService _groupService;

        #endregion

        #region Private Methods

        private void WireTo(IPoblacionView view)
        {
            _view = view;
            _cities = new Cities(_cityService.GetAll());
            _schools = new Colegios(_schoolService.GetAll());
            _groups = new Grupos(_groupService.GetAll());
            _view.BindData += View_BindData;
            _view.SaveData += View_SaveData;
            _view.UpdateData += View_UpdateData;
            _view.HasAccessToModule += View_HasAccessToModule;

        }
        #endregion

        /// <summary>
        /// City, school and group are resolved by ID against the collections built in WireTo, not
        /// fetched again from their services.
        /// </summary>
        private void SetData()
        {
            _student.Name = _view.Name;
            _student.LastName = _view.LastName;
            _student.District = _view.District;
            _student.Ciudad = _cities.GetItemByID(_view.IDCity);
            _student.Colegio = _schools.GetItemByID(_view.IDSchool);
            _student.Grupo = _groups.GetItemByID(_view.IDGroup);
        }

        #region Views Events
        private void View_UpdateData(object sender, EventArgs e)
        {
            SetData();
            _student = _service.SaveOrUpdate(_student);
        }

        /// <summary>
        /// Save returns the stored record, whose ID is written back to the view's IDStudent so a
        /// later UpdateData works on it.
        /// </summary>
        private void View_SaveData(object sender, EventArgs e)
        {
            SetData();
            _student = _service.Save(_student);
            _view.IDStudent = _student.ID;
        }

        private void View_BindData(object sender, EventArgs e)
        {
            // A positive IDStudent loads that record; 0 or less starts an empty Poblacion.
            if (_view.IDStudent > 0)
                _student = Service.GetById(_view.IDStudent);
            else
                _student = new Poblacion() { };
            IList<Poblacion> PatientList = new List<Poblacion>();
            PatientList.Add(_student);
            _view.StudentDataSource = PatientList;
            // The lookup collections are bound on every BindData, whether the record is new or
            // loaded.
            _view.SchoolDataSource = _schools;
            _view.GroupDataSource = _groups;
            _view.CityDataSource = _cities;
        }
        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        #endregion
        
        #region Public Properties

        public IPoblacionView View { set { WireTo(value); } }

        public IPoblacionService Service { get { return _service; } set { _service = value; } }
        public IColegioService SchoolService { get { return _schoolService; } set { _schoolService = value; } }
        public ICiudadService CityService { get { return _cityService; } set { _cityService = value; } }
        public IGrupoService GroupService { get { return _groupService; } set { _groupService = value; } }
        #endregion
    }
}
