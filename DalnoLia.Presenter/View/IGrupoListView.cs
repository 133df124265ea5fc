/*
 * Group list surface: bind and delete events, the Nombre text, the selected group ID and a
 * write-only grid source.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IGrupoListView : ISecurityView, ISortingView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> DeleteItem;

        string Nombre { get;}
        int IDGroup { get; set; }
        object DataSource { set;  }
    }
}
