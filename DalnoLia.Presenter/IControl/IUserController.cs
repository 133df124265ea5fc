/*
 * Contract for a user editor's controller: a write-only view, the user service and the role
 * service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IUserController
    {
        IUserView View { set; }
        IUserService Service { get; set; }
        IRolService RolService { get; set; }
    }
}
