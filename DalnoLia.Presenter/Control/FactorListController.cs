/*
 * Lists, filters, sorts and deletes risk factors for a list view. Setting View reads all factors
 * from the service once into a Factors collection, so Service must be set first. Later binds
 * filter that cached collection by the view's Nombre and do not read the store again.
 */
namespace DalnoLia.Presenter.Control
{
    using System;
    using System.Collections.Generic;
    using DalnoLia.Core.Domain;
    using DalnoLia.Presenter.IControl;
    using DalnoLia.Core.IServices;
    using DalnoLia.Presenter.View;

    public class FactorListController : IFactorListController
    {
        #region Private Variables

        private Factors _factors;
        private IFactorListView _view;
        private IFactorService _service;

        #endregion

        #region Private Methods

        private void WireTo(IFactorListView view)
        {
            _view = view;
            _factors = new Factors(_service.GetAll());
            _view.BindData += View_BindData;
            _view.DeleteItem += View_DeleteItem;
            _view.HasAccessToModule += View_HasAccessToModule;
        }
        #endregion

        #region Views Events

        private void View_BindData(object sender, EventArgs e)
        {
            // The sort text is the column, a space and the direction, e.g. "Name ASC".
            _view.DataSource = _factors.FilterBy(_view.Nombre).SortBy(_view.SortExpression + " " + _view.GridViewSortDirection);
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        private void View_DeleteItem(object sender, EventArgs e)
        {
            Factor factor = _factors.GetItemByID(_view.IDRiskFactor);
            // If Remove returns false because the factor is absent from the cache, nothing is
            // deleted from the store.
            if (_factors.Remove(factor))
                Service.Delete(factor);
        }

        #endregion
        
        #region Public Properties

        public IFactorListView View { set { WireTo(value); } }

        public IFactorService Service { get { return _service; } set { _service = value; } }

        #endregion
    }
}
