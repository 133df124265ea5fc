/*
 * Contract for a user list's controller: a write-only view together with the user and role
 * services.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter.IControl
{
    public interface IUserListController
    {
        IUserListView View { set; }
        IUserService Service { get; set; }
        IRolService RolService { get; set; }
    }
}
