/*
 * Edits one school record. Assigning the view loads the city list once and subscribes to the
 * view's events. BindData loads the school named by IDSchool, or a new one, and shows it with the
 * cities. Save and Update copy the name, address and chosen city into the shared _school, store it
 * and write the resulting ID back to the view. Only BindData first sets _school, so it must run
 * before a save.
 */
using System;
using System.Collections.Generic;

using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;
using DalnoLia.Presenter.View;
using DalnoLia.Presenter.IControl;

namespace DalnoLia.Presenter.Control
{
    public class ColegioController : IColegioController
    {
        private Colegio _school;
        private Cities _cities;
        private IColegioView _view;
        private IColegioService _service;
        private ICiudadService _cityservice;


        #region Wire

        private void WireTo(IColegioView view)
        {
            _view = view;
            // CityService must already be set, because it is read here while wiring.
            _cities = new Cities(_cityservice.GetAll());

            _view.BindData += new EventHandler<EventArgs>(View_BindData);
            _view.SaveData += new EventHandler<EventArgs>(View_SaveData);
            _view.UpdateData += new EventHandler<EventArgs>(View_UpdateData);
            _view.HasAccessToModule += new EventHasAccessToModule(View_HasAccessToModule);
        }

        #endregion Wire

        #region Event Handler

        private void SetData()
        {
            // The city comes from the list cached at wiring, found by the ID selected in the view.
            _school.Ciudad = _cities.GetItemByID(_view.IDCity);
            _school.Name = _view.Name;
            _school.Address = _view.Address;
        }

        private void View_UpdateData(object sender, EventArgs e)
        {
            SetData();
            
            // The returned school replaces _school and its ID is written back, as after a plain
            // save.
            _school = Service.SaveOrUpdate(_school);
            _view.IDSchool = _school.ID;
        }

        private void View_SaveData(object sender, EventArgs e)
        {
            SetData(); 

            // The new ID is written back so later posts edit the same record.
            _school = Service.Save(_school);
            _view.IDSchool = _school.ID;
        }

        private void View_BindData(object sender, EventArgs e)
        {
            IList<Colegio> listSchool;

            // An ID above zero loads from the service; otherwise a blank school is bound.
            if (_view.IDSchool > 0)
                _school = Service.GetById(_view.IDSchool);
            else
                _school = new Colegio();

            listSchool = new List<Colegio>();
            listSchool.Add(_school);

            _view.SchoolDataSource = listSchool;

            _view.CityDataSource = _cities;

            // Only a stored school preselects its city in the view.
            if (_view.IDSchool != 0)
            {
                _view.IDCity = _school.Ciudad.ID;
            }
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }

        #endregion Event Handler

        #region Properties

        public IColegioView View
        {
            set
            {
                WireTo(value);
            }
        }

        public IColegioService Service
        {
            get
            {
                return _service;
            }
            set
            {
                _service = value;
            }
        }

        public ICiudadService CityService
        {
            get
            {
                return _cityservice;
            }
            set
            {
                _cityservice = value;
            }
        }
        #endregion
    }
}
