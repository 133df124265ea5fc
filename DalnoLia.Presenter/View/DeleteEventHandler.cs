/*
 * Signature for handlers that take one integer Id and return nothing.
 */
namespace DalnoLia.Presenter.View
{
    public delegate void DeleteEventHandler(int Id);
}
