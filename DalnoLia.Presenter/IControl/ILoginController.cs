/*
 * Contract for the login controller: the view and user service go in, and the sign-in result, role
 * name and current user come out.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter.IControl
{
    public interface ILoginController
    {
        ILoginView View { set; }
        IUserService Service { get; set; }

        bool IsAuthenticated { get; }
        string Roles { get; }
        User CurrentUser { get; }
    }
}
