/*
 * Contract for the disease editor's controller: a write-only view, the disease service and the
 * factor-link service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IEmfermedadController
    {
        IEmfermedadView View { set; }
        IEnfermedadService Service { get; set; }
        IFactorByDiseaseService FactorByDiseaseService { get; set; }
    }
}
