/*
 * Contract for a factor editor's controller: a write-only view and the factor service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IFactorController
    {
        IFactorView View { set; }
        IFactorService Service { get; set; }
    }
}
