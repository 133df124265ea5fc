/*
 * Edits a single Factor by name for a view that raises events. BindData loads the factor given by
 * the view's IDRiskFactor, or a new one when that ID is not positive. SaveData and UpdateData
 * write the view's Name onto the held factor and pass it to the service. Because both reuse the
 * factor BindData stored, BindData must fire first, and Service must be set before any event.
 */
namespace DalnoLia.Presenter.Control
{
    using System;
    using System.Collections.Generic;
    using DalnoLia.Core.Domain;
    using DalnoLia.Presenter.IControl;
    using DalnoLia.Core.IServices;
    using DalnoLia.Presenter.View;

    public class FactorController : IFactorController
    {
        #region Private Variables

        private Factor _factor;
        private IFactorView _view;
        private IFactorService _service;

        #endregion

        #region Private Methods

        private void WireTo(IFactorView view)
        {
            _view = view;
            _view.BindData += View_BindData;
            _view.SaveData += View_SaveData;
            _view.UpdateData += View_UpdateData;
            _view.HasAccessToModule += View_HasAccessToModule;
        }
        #endregion
        #region Views Events

        private void View_UpdateData(object sender, EventArgs e)
        {
            _factor.Name = _view.Name;
            _factor = _service.SaveOrUpdate(_factor);
        }

        /// <summary>
        /// After Save, the returned factor's ID is pushed to the view; a new factor stored as 12
        /// leaves IDRiskFactor at 12, so the next bind reloads it.
        /// </summary>
        private void View_SaveData(object sender, EventArgs e)
        {
            _factor.Name=_view.Name;
            _factor = _service.Save(_factor);
            _view.IDRiskFactor = _factor.ID;
        }

        private void View_BindData(object sender, EventArgs e)
        {
            if (_view.IDRiskFactor > 0)
                _factor = Service.GetById(_view.IDRiskFactor);
            else
                _factor = new Factor() { };
            IList<Factor> FactorList = new List<Factor>();
            FactorList.Add(_factor);
            _view.FactorDataSource = FactorList;
        }
        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        #endregion
        
        #region Public Properties

        public IFactorView View { set { WireTo(value); } }

        public IFactorService Service { get { return _service; } set { _service = value; } }

        #endregion
    }
}
