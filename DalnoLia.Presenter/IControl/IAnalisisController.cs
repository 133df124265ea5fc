/*
 * Contract for the analysis editor's controller: a write-only view plus the analysis, population
 * and disease services.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IAnalisisController
    {
        IAnalisisView View { set; }
        IAnalisisService Service { get; set; }
        IPoblacionService PoblacionService { get; set; }
        IEnfermedadService DiseaseService { get; set; }
    }
}
