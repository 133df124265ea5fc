/*
 * City list surface: bind and delete events, the Nombre text, the selected city ID and a
 * write-only grid source.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface ICiudadListView : ISecurityView, ISortingView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> DeleteItem;

        string Nombre { get;}
        int IDCity { get; set; }
        object DataSource { set; }
    }
}
