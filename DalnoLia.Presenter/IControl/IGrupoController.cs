/*
 * Contract for a group editor's controller: a write-only view and the group service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IGrupoController
    {
        IGrupoView View { set; }
        IGrupoService Service { get; set; }
    }
}
