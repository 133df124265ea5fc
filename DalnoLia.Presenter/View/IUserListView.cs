/*
 * User list surface: bind, delete and role-binding events, the selected user ID, and read-only
 * Nombre, Apellido, Usuario and IDRol values. It also has write-only sources for the grid and the
 * role list.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IUserListView : ISecurityView, ISortingView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> DeleteItem;
        event EventHandler<EventArgs> BindRol;

        int IDUser { get; set; }

        string Nombre { get; }
        string Apellido { get; }
        string Usuario { get; }
        int IDRol { get; }

        object DataSource { set; }
        object RolDataSource { set; }
    }
}
