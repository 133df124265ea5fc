/*
 * Void signature taking a sort expression and a direccion string.
 */
namespace DalnoLia.Presenter.View
{
    public delegate void DelegateBindAnalisisList(string sortExpression, string direccion);
}
