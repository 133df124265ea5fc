/*
 * Factor list surface: bind and delete events, the Nombre text, the selected factor ID and a
 * write-only grid source.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IFactorListView : ISecurityView, ISortingView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> DeleteItem;

        string Nombre { get; }
        
        int IDRiskFactor { get; set; }
        object DataSource { set; }
    }
}
