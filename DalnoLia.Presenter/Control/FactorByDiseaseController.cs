/*
 * Edits one risk-factor entry attached to a disease. Setting View loads every factor once through
 * FactorService, so FactorService must be set before View. BindData then fetches the disease from
 * Service, shows its name, and either loads the entry by IDRiskFactorByDisease or creates one
 * linked to that disease. SaveData and UpdateData both use SetData to copy the view's factor,
 * Symbol and Valor onto the held entry, then pass it to SaveOrUpdate; only SaveData sends the
 * resulting ID back to the view.
 */
using System;
using System.Collections.Generic;
using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;

using DalnoLia.Presenter.IControl;
using DalnoLia.Presenter.View;

namespace DalnoLia.Presenter.Control
{
    public class FactorByDiseaseController : IFactorByDiseaseController
    {
        #region Private Variables

        private FactorByDisease _factorByDisease;
        private IFactorByDiseaseView _view;
        private IFactorByDiseaseService _factorByDiseaseService;
        private IFactorService _factorService;
        private IEnfermedadService _service;
        private Factors _factors;

        #endregion

        #region Private Methods

        private void WireTo(IFactorByDiseaseView view)
        {
            _view = view;
            _factors = new Factors( _factorService.GetAll());
            _view.BindData += View_BindData;
            _view.SaveData += View_SaveData;
            _view.UpdateData += View_UpdateData;
            _view.HasAccessToModule += View_HasAccessToModule;

        }
        #endregion

        /// <summary>
        /// The factor is resolved by the view's IDRiskFactor against the collection built in
        /// WireTo, not fetched again from FactorService.
        /// </summary>
        private void SetData()
        {
            _factorByDisease.Factor = _factors.GetItemByID(_view.IDRiskFactor);
            _factorByDisease.Symbol = _view.Symbol;
            _factorByDisease.Valor = _view.Valor;
        }
        #region Views Events
        private void View_UpdateData(object sender, EventArgs e)
        {
            SetData();
            _factorByDisease = _factorByDiseaseService.SaveOrUpdate(_factorByDisease);
        }

        private void View_SaveData(object sender, EventArgs e)
        {
            SetData();
            _factorByDisease = _factorByDiseaseService.SaveOrUpdate(_factorByDisease);
            _view.IDRiskFactorByDisease = _factorByDisease.ID;
        }

        private void View_BindData(object sender, EventArgs e)
        {
            // The disease is fetched on every bind, including for an existing entry, because its
            // name is shown in both cases.
            Enfermedad disease = Service.GetById(_view.IDDisease);
            _view.SetNameDisease = disease.Name;
            if (_view.IDRiskFactorByDisease > 0)
                _factorByDisease = _factorByDiseaseService.GetById(_view.IDRiskFactorByDisease);
            else {
                _factorByDisease = new FactorByDisease() {};
                // A new entry gets the disease here; a loaded entry keeps the disease it already
                // has.
                _factorByDisease.Emfermedad = disease;
            }
            IList<FactorByDisease> FactorByDiseaseList = new List<FactorByDisease>();
            FactorByDiseaseList.Add(_factorByDisease);
            _view.FactorByDiseaseDataSource = FactorByDiseaseList;
            // The full cached factor collection feeds the view's factor choices.
            _view.FactorDataSource = _factors;
        }
        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        #endregion
        
        #region Public Properties

        public IFactorByDiseaseView View { set { WireTo(value); } }

        public IFactorByDiseaseService FactorByDiseaseService { get { return _factorByDiseaseService; } set { _factorByDiseaseService = value; } }
        public IFactorService FactorService { get { return _factorService; } set { _factorService = value; } }
        public IEnfermedadService Service { get { return _service; } set { _service = value; } }

        #endregion
    }
}
