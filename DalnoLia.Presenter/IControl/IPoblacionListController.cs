/*
 * Contract for a population list's controller: a write-only view and the population service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IPoblacionListController
    {
        IPoblacionListView View { set; }
        IPoblacionService Service { get; set; }
    }
}
