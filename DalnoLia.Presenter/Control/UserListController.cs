/*
 * Lists, filters, sorts and deletes users for a list view, and supplies the role choices. Setting
 * View loads every user once through Service into a Users collection, so Service must be set
 * before View. RolService is used only when the view raises BindRol, which calls RolService.GetAll
 * each time.
 */
namespace DalnoLia.Presenter.Control
{
    using System;
    using System.Collections.Generic;
    using DalnoLia.Core.Domain;
    using DalnoLia.Presenter.IControl;
    using DalnoLia.Core.IServices;
    using DalnoLia.Presenter.View;

    public class UserListController : IUserListController
    {
        #region Private Variables

        private Users _users;
        private IUserListView _view;
        private IUserService _service;
        private IRolService _rolService;

        #endregion

        #region Private Methods

        private void WireTo(IUserListView view)
        {
            _view = view;
            _users = new Users(_service.GetAll());
            _view.BindData += View_BindData;
            _view.DeleteItem += View_DeleteItem;
            _view.HasAccessToModule += View_HasAccessToModule;
            _view.BindRol += View_BindRol;
        }
        #endregion

        #region Views Events

        private void View_BindData(object sender, EventArgs e)
        {
           
            // Users are filtered by name, last name, login and role ID, then sorted by a text such
            // as "Usuario ASC".
            _view.DataSource = _users.FilterBy(_view.Nombre, _view.Apellido, _view.Usuario,_view.IDRol).SortBy(_view.SortExpression + " "+_view.GridViewSortDirection);
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        private void View_BindRol(object sender, EventArgs e)
        {
            _view.RolDataSource  = _rolService.GetAll();
        }
        private void View_DeleteItem(object sender, EventArgs e)
        {
            // Both the store delete and the cache removal depend on Contains, so a user not in the
            // cached collection is left alone.
            User user = _users.GetItemByID(_view.IDUser);
            // The user leaves the cached list only once the store delete has run.
            if (_users.Contains(user))
            {
                Service.Delete(user);
                _users.Remove(user);
            }
        }

        #endregion
        
        #region Public Properties

        public IUserListView View { set { WireTo(value); } }

        public IUserService Service { get { return _service; } set { _service = value; } }
        public IRolService RolService { get { return _rolService; } set { _rolService = value; } }

        #endregion
    }
}
