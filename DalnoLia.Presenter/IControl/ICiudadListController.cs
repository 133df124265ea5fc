/*
 * Contract for a city list's controller: a write-only view and the city service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface ICiudadListController
    {
        ICiudadListView View { set; }
        ICiudadService Service { get; set; }
    }
}
