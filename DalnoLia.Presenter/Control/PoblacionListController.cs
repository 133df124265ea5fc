/*
 * Lists, filters, sorts and deletes Poblacion records for a list view. Setting View loads all
 * records from the service once into a Poblaciones collection, so Service must be set first.
 * BindData filters that cached set by name, last name and school, and DeleteItem removes records
 * from it.
 */
namespace DalnoLia.Presenter.Control
{
    using System;
    using System.Collections.Generic;
    using DalnoLia.Core.Domain;
    using DalnoLia.Presenter.IControl;
    using DalnoLia.Core.IServices;
    using DalnoLia.Presenter.View;

    public class PoblacionListController : IPoblacionListController
    {
        #region Private Variables

        private Poblaciones _poblaciones;
        private IPoblacionListView _view;
        private IPoblacionService _service;

        #endregion

        #region Private Methods

        private void WireTo(IPoblacionListView view)
        {
            _view = view;
            _poblaciones = new Poblaciones(_service.GetAll());
            _view.BindData += View_BindData;
            _view.DeleteItem += View_DeleteItem;
            _view.HasAccessToModule += View_HasAccessToModule;
        }
        #endregion

        #region Views Events

        private void View_BindData(object sender, EventArgs e)
        {
            // The sort text is the column and direction joined by a space, such as "LastName ASC".
            _view.DataSource = _poblaciones.FilterBy(_view.Nombre, _view.Apellido, _view.Colegio).SortBy(_view.SortExpression + " " + _view.GridViewSortDirection);
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        private void View_DeleteItem(object sender, EventArgs e)
        {
            Poblacion student = _poblaciones.GetItemByID(_view.IDStudent);
            // Service.Delete runs only when Remove finds the record in the cache and returns true.
            if (_poblaciones.Remove(student))
                Service.Delete(student);
        }

        #endregion
        
        #region Public Properties

        public IPoblacionListView View { set { WireTo(value); } }

        public IPoblacionService Service { get { return _service; } set { _service = value; } }

        #endregion
    }
}
