/*
 * Lists, filters, sorts and deletes schools for a list view. Setting View loads all schools from
 * the service once into a Colegios collection, so Service must be set first. BindData and
 * DeleteItem then both work on that cached collection rather than reading the store again.
 */
namespace DalnoLia.Presenter.Control
{
    using System;
    using System.Collections.Generic;
    using DalnoLia.Core.Domain;
    using DalnoLia.Presenter.IControl;
    using DalnoLia.Core.IServices;
    using DalnoLia.Presenter.View;

    public class ColegioListController : IColegioListController
    {
        #region Private Variables

        private Colegios _colegios;
        private IColegioListView _view;
        private IColegioService _service;

        #endregion

        #region Private Methods

        private void WireTo(IColegioListView view)
        {
            _view = view;
            _colegios = new Colegios(_service.GetAll());
            _view.BindData += View_BindData;
            _view.DeleteItem += View_DeleteItem;
            _view.HasAccessToModule += View_HasAccessToModule;
        }
        #endregion

        #region Views Events

        private void View_BindData(object sender, EventArgs e)
        {
            // Filters by name, address and city as entered on the view, then sorts by the column
            // and direction joined with a space, such as "Nombre ASC".
            _view.DataSource = _colegios.FilterBy(_view.Nombre, _view.Direccion, _view.Ciudad).SortBy(_view.SortExpression + " " + _view.GridViewSortDirection);
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        private void View_DeleteItem(object sender, EventArgs e)
        {
            Colegio colegio = _colegios.GetItemByID(_view.IDSchool);
            // Service.Delete is called only when the school was found in the cache and removed
            // from it.
            if (_colegios.Remove(colegio))
                Service.Delete(colegio);
        }

        #endregion
        
        #region Public Properties

        public IColegioListView View { set { WireTo(value); } }

        public IColegioService Service { get { return _service; } set { _service = value; } }

        #endregion
    }
}
