/*
 * Factor editor surface: bind, save and update events, a write-only factor source, and the
 * factor's ID and name.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IFactorView : ISecurityView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> SaveData;
        event EventHandler<EventArgs> UpdateData;

        object FactorDataSource { set; }

        int IDRiskFactor { get; set; }
        string Name { get; set; }
    }
}
