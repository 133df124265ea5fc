/*
 * The analysis list page's surface for its controller: bind and delete events, the selected
 * analysis ID, the Nombre filter text and a write-only grid source.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IAnalisisListView : ISecurityView, ISortingView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> DeleteItem;

        int IDAnalysis { get; set; }

        object DataSource { set; }
        string Nombre { get; }
    }
}
