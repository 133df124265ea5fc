/*
 * Contract for the disease list's controller: a write-only view and the disease service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IEmfermedadListController
    {
        IEmfermedadListView View { set; }
        IEnfermedadService Service { get; set; }
    }
}
