/*
 * User editor surface: bind, save and update events, write-only role and user sources, and the
 * user's ID, name, last name, Usuario, password and role ID fields.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IUserView : ISecurityView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> SaveData;
        event EventHandler<EventArgs> UpdateData;

        object RolDataSource { set; }
        object UserDataSource { set; }

        int IDUser { get; set; }
        string Name { get; set; }
        string LastName { get; set; }
        string Usuario { get; set; }
        string Password { get; set; }
        int IDRol { get; set; }
    }
}
