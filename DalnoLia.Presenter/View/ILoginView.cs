/*
 * Login surface: the username and password, and a validation event whose bool return reports
 * whether sign-in succeeded.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public delegate bool LoginViewEventHandler(EventArgs e);

    public interface ILoginView : ISecurityView
    {
        string Username { get; }
        string Password { get; }

        event LoginViewEventHandler OnValidateUser;
    }
}
