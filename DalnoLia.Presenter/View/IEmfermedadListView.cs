/*
 * Disease list surface: bind and delete events, the Nombre filter text, the selected disease ID
 * and a write-only grid source.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IEmfermedadListView : ISecurityView, ISortingView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> DeleteItem;
        string Nombre { get; }
        
        int IDDisease { get; set; }
        object DataSource { set; }
    }
}
