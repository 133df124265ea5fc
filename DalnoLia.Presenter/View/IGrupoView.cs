/*
 * Group editor surface: bind, save and update events, a write-only group source, and the group's
 * ID and name.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IGrupoView : ISecurityView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> SaveData;
        event EventHandler<EventArgs> UpdateData;

        object GroupDataSource { set; }
        int IDGroup { get; set; }
        string Name { get; set; }
    }
}
