/*
 * Contract for a population editor's controller: a write-only view plus the population, school,
 * city and group services.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IPoblacionController
    {
        IPoblacionView View { set; }
        IPoblacionService Service { get; set; }
        IColegioService SchoolService { get; set; }
        ICiudadService CityService { get; set; }
        IGrupoService GroupService { get; set; }
    }
}
