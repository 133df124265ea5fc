/*
 * Edits one Ciudad through event handlers hooked to a view: BindData loads the city named by the
 * view's IDCity or starts a new one, and SaveData or UpdateData copy the view's Name onto that
 * city and send it to the service. Service must be set before the view raises events. BindData
 * must run before a save or update, because both reuse the city it stored.
 */
namespace DalnoLia.Presenter.Control
{
    using System;
    using System.Collections.Generic;
    using DalnoLia.Core.Domain;
    using DalnoLia.Presenter.IControl;
    using DalnoLia.Core.IServices;
    using DalnoLia.Presenter.View;

    public class CiudadController : ICiudadController
    {
        #region Private Variables

        private Ciudad _city;
        private ICiudadView _view;
        private ICiudadService _service;

        #endregion

        #region Private Methods

        private void WireTo(ICiudadView view)
        {
            _view = view;
            _view.BindData += View_BindData;
            _view.UpdateData += View_UpdateData;
            _view.SaveData += View_SaveData;
            _view.HasAccessToModule += View_HasAccessToModule;
        }
        #endregion
        #region Views Events

        /// <summary>
        /// The returned city replaces the held one and its ID goes back to the view, so a later
        /// UpdateData works on the stored record.
        /// </summary>
        private void View_SaveData(object sender, EventArgs e)
        {
            _city.Name=_view.Name;
            _city = _service.Save(_city);
            _view.IDCity = _city.ID;
        }
        private void View_UpdateData(object sender, EventArgs e)
        {
            _city.Name = _view.Name;
            _city = _service.SaveOrUpdate(_city);
        }

        private void View_BindData(object sender, EventArgs e)
        {
            // Only a positive ID is looked up; 0 or a negative ID gives a blank city.
            if (_view.IDCity > 0)
                _city = Service.GetById(_view.IDCity);
            else
                _city = new Ciudad() { };
            IList<Ciudad> CiudadList = new List<Ciudad>();
            CiudadList.Add(_city);
            _view.CityDataSource = CiudadList;
        }
        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        #endregion
        
        #region Public Properties

        public ICiudadView View { set { WireTo(value); } }

        public ICiudadService Service { get { return _service; } set { _service = value; } }

        #endregion
    }
}
