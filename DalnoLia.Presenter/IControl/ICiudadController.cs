/*
 * Contract for a city editor's controller: a write-only view and the city service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface ICiudadController
    {
        ICiudadView View { set; }
        ICiudadService Service { get; set; }
    }
}
