/*
 * Contract for the school editor's controller: a write-only view, the school service and the city
 * service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IColegioController
    {
        IColegioView View { set; }
        IColegioService Service { get; set; }
        ICiudadService CityService { get; set; }
    }
}
