/*
 * Contract for a factor list's controller: a write-only view and the factor service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IFactorListController
    {
        IFactorListView View { set; }
        IFactorService Service { get; set; }
    }
}
