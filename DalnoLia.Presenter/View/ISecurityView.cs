/*
 * Base for secured views: the page raises HasAccessToModule to ask about a module, and the
 * controllers answer through CurrentUser.HasAccessTo.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter.View
{
    public delegate bool EventHasAccessToModule(string module);

    public interface ISecurityView
    {
        event EventHasAccessToModule HasAccessToModule;

        User CurrentUser { get; set; }
    }
}
