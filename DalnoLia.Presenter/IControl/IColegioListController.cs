/*
 * Contract for a school list's controller: a write-only view and the school service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IColegioListController
    {
        IColegioListView View { set; }
        IColegioService Service { get; set; }
    }
}
