/*
 * Contract for a group list's controller: a write-only view and the group service.
 */
using DalnoLia.Presenter.View;
using DalnoLia.Core.IServices;

namespace DalnoLia.Presenter.IControl
{
    public interface IGrupoListController
    {
        IGrupoListView View { set; }
        IGrupoService Service { get; set; }
    }
}
