/*
 * Contract for a controller that links factors to a disease: a write-only view plus the link,
 * factor and disease services.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IFactorByDiseaseController
    {
        IFactorByDiseaseView View { set; }
        IFactorByDiseaseService FactorByDiseaseService { get; set; }
        IFactorService FactorService { get; set; }
        IEnfermedadService Service { get; set; }
    }
}
