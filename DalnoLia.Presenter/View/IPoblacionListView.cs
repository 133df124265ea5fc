/*
 * Population list surface: bind and delete events, the Nombre, Apellido and Colegio texts, the
 * selected student ID and a write-only grid source.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IPoblacionListView : ISecurityView, ISortingView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> DeleteItem;

        string Nombre { get; }
        string Apellido { get; }
        string Colegio { get; }

        int IDStudent { get; set; }
        object DataSource { set; } 
    }
}
