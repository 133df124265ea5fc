/*
 * Contract for the analysis list's controller: a write-only view and the analysis service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IAnalisisListController
    {
        IAnalisisListView View { set; }
        IAnalisisService Service { get; set; }
    }
}
