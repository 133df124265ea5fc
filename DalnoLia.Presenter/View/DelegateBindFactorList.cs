/*
 * Void signature taking a sort expression and a direccion string.
 */
namespace DalnoLia.Presenter.View
{
    public delegate void DelegateBindFactorList(string sortExpression, string direccion);
}
