/*
 * Signs a user in for a login view. When the view raises OnValidateUser, the controller passes the
 * view's username and password to the user service and keeps the user it returns. IsAuthenticated,
 * Roles and CurrentUser then expose that result to the caller.
 */
using System;

using DalnoLia.Presenter.View;
using DalnoLia.Presenter.IControl;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;


namespace DalnoLia.Presenter.Control
{
    public class LoginController : ILoginController
    {
        private ILoginView _view;
        private IUserService _service;

        /// <summary>
        /// Both fields keep these defaults until the first validation, and each validation
        /// overwrites both of them.
        /// </summary>
        private bool _IsAuthenticated = false;
        private User _currentUser = null;

        public LoginController()
        {
        }

        public bool IsAuthenticated
        {
            get
            {
                return _IsAuthenticated;
            }
        }

        /// <summary>
        /// Reads the role through _currentUser, so it works only after a login that returned a
        /// user; before then _currentUser is null.
        /// </summary>
        public string Roles
        {
            get
            {
                return _currentUser.Rol.Name;
            }
        }

        /// <summary>
        /// Service must be set before the view raises OnValidateUser, since the validate handler
        /// signs in through it.
        /// </summary>
        private void WireTo(ILoginView view)
        {
            _view = view;

            _view.OnValidateUser += new LoginViewEventHandler(View_OnValidateUser);
            _view.HasAccessToModule += new EventHasAccessToModule(View_HasAccessToModule);
        }

        private bool View_HasAccessToModule(string module)
        {
            // Returns true for every module without consulting any user.
            return true;
        }

        private bool View_OnValidateUser(EventArgs e)
        {
            _currentUser = Service.Login(_view.Username, _view.Password);

            // A null result from Login counts as a failed sign-in. This flag is also what the view
            // receives as the event's return value.
            _IsAuthenticated = _currentUser != null;

            return _IsAuthenticated;
        }

        #region Properties
        public ILoginView View
        {
            set
            {
                WireTo(value);
            }
        }

        public IUserService Service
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

        public User CurrentUser
        {
            get
            {
                return _currentUser;
            }
        }
        #endregion
    }
}
