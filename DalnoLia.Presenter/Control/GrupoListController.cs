/*
 * Lists, filters, sorts and deletes groups for a list view. Assigning View loads all groups once
 * into a Grupos collection via the service, so Service must already be set. BindData and
 * DeleteItem then use that cache.
 */
namespace DalnoLia.Presenter.Control
{
    using System;
    using System.Collections.Generic;
    using DalnoLia.Core.Domain;
    using DalnoLia.Presenter.IControl;
    using DalnoLia.Core.IServices;
    using DalnoLia.Presenter.View;

    public class GrupoListController : IGrupoListController
    {
        #region Private Variables

        private Grupos _groups;
        private IGrupoListView _view;
        private IGrupoService _service;

        #endregion

        #region Private Methods

        private void WireTo(IGrupoListView view)
        {
            _view = view;
            _groups = new Grupos(_service.GetAll());
            _view.BindData += View_BindData;
            _view.DeleteItem += View_DeleteItem;
            _view.HasAccessToModule += View_HasAccessToModule;
        }
        #endregion

        #region Views Events

        private void View_BindData(object sender, EventArgs e)
        {
            // Filtering by Nombre comes first, then sorting by a string such as "Name DESC" built
            // from the view's column and direction.
            _view.DataSource = _groups.FilterBy(_view.Nombre).SortBy(_view.SortExpression + " " + _view.GridViewSortDirection);
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        private void View_DeleteItem(object sender, EventArgs e)
        {
            Grupo group = _groups.GetItemByID(_view.IDGroup);
            // The store delete happens only after the group is removed from the cache, and only if
            // Remove returns true.
            if (_groups.Remove(group))
                Service.Delete(group);
        }

        #endregion
        
        #region Public Properties

        public IGrupoListView View { set { WireTo(value); } }

        public IGrupoService Service { get { return _service; } set { _service = value; } }

        #endregion
    }
}
