/*
 * Edits one User account and its role. Setting View loads all roles once through RolService, so
 * RolService must be set before View and Service before any event. BindData loads the user by
 * IDUser or starts a new one, and preselects its role. SaveData and UpdateData use SetData to copy
 * name, login, password and role from the view, save the user, then replace the held user with the
 * result of Service.Login for the view's Usuario and Password.
 */
using System;
using System.Collections.Generic;

using DalnoLia.Core.Domain;
using DalnoLia.Presenter.IControl;
using DalnoLia.Core.IServices;
using DalnoLia.Presenter.View;

namespace DalnoLia.Presenter.Control
{
    public class UserController : IUserController
    {
        #region Private Variables

        private User _currentUser;
        private Roles _roles;

        private IUserView _view;
        private IUserService _service;
        private IRolService _rolService;

        #endregion

        #region Private Methods
        public UserController() { }

        private void WireTo(IUserView view)
        {
            _view = view;
            _roles = new Roles(_rolService.GetAll());
            _view.BindData += View_BindData;
            _view.SaveData += View_SaveData;
            _view.UpdateData += View_UpdateData;
            _view.HasAccessToModule += View_HasAccessToModule;
        }
        #endregion

        private void SetData()
        {
            _currentUser.Name = _view.Name;
            _currentUser.LastName = _view.LastName;
            _currentUser.Usuario = _view.Usuario;
            _currentUser.Password = _view.Password;
            // The role is resolved by IDRol against the roles cached in WireTo.
            _currentUser.Rol = _roles.GetItemByID(_view.IDRol);

        }
        #region Views Events
        private void View_UpdateData(object sender, EventArgs e)
        {
            SetData();
            _currentUser = Service.SaveOrUpdate(_currentUser);
            // The object returned by SaveOrUpdate is overwritten at once, so _currentUser ends as
            // whatever Login returns for these credentials.
            _currentUser = Service.Login(_view.Usuario, _view.Password);
        }


        private void View_SaveData(object sender, EventArgs e)
        {
            SetData();
            _currentUser = Service.Save(_currentUser);
            _currentUser = Service.Login(_view.Usuario, _view.Password);
        }


        private void View_BindData(object sender, EventArgs e)
        {
            if (_view.IDUser > 0)
                _currentUser = Service.GetById(_view.IDUser);
            else
                _currentUser = new User() { };
            IList<User> UserList = new List<User>();
            UserList.Add(_currentUser);
            _view.UserDataSource = UserList;
            _view.RolDataSource = _roles;
            // For any nonzero IDUser, the view's role choice is set to the loaded user's role.
            if(_view.IDUser!=0){
                _view.IDRol = _currentUser.Rol.ID;
            }
        }
        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        #endregion
        
        #region Public Properties

        public IUserView View { set { WireTo(value); } }

        public IUserService Service { get { return _service; } set { _service = value; } }
        public IRolService RolService { get { return _rolService; } set { _rolService = value; } }
        #endregion
    }
}
