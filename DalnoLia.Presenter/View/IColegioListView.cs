/*
 * School list surface: bind and delete events, the Nombre, Direccion and Ciudad texts, the
 * selected school ID and a write-only grid source.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IColegioListView : ISecurityView, ISortingView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> DeleteItem;

        string Nombre { get; }
        string Direccion { get; }
        string Ciudad { get; }

        int IDSchool { get; set; }
        object DataSource { set; }
    }
}
