/*
 * Signature turning a usario and password pair into an integer result.
 */
namespace DalnoLia.Presenter.View
{
    public delegate int EventHandlerGetIdUser(string usario, string password);
}
