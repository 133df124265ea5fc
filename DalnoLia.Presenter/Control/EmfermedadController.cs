/*
 * Edits one disease and its list of risk-factor links. BindData loads the disease named by
 * IDDisease, or a new one, and binds it together with its Factores. Save and Update copy the
 * view's name into the shared _enfermedad and store it; Save also writes the new ID back.
 * DeleteData removes the link chosen by IDRiskFactorByDisease, both from the disease and through
 * the link service, then rebinds the list. Every handler except BindData uses _enfermedad, so
 * BindData must run first.
 */
using System;
using System.Collections.Generic;

using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;
using DalnoLia.Presenter.View;
using DalnoLia.Presenter.IControl;

namespace DalnoLia.Presenter.Control
{
    public class EmfermedadController : IEmfermedadController
    {
        private Enfermedad _enfermedad;
        private IEmfermedadView _view;
        private IEnfermedadService _service;
        private IFactorByDiseaseService _factorByDiseaseService;

        #region Wire

        /// <summary>
        /// Nothing is loaded while wiring, so the services only need to be set before the first
        /// event.
        /// </summary>
        private void WireTo(IEmfermedadView view)
        {
            _view = view;

            _view.BindData += new EventHandler<EventArgs>(View_BindData);
            _view.DeleteData += new EventHandler<EventArgs>(View_DeleteData);
            _view.SaveData += new EventHandler<EventArgs>(View_SaveData);
            _view.UpdateData += new EventHandler<EventArgs>(View_UpdateData);
            _view.HasAccessToModule += new EventHasAccessToModule(View_HasAccessToModule);
        }

        #endregion Wire

        #region Event Handler

        private void View_UpdateData(object sender, EventArgs e)
        {
            _enfermedad.Name = _view.Name;

            // The stored result replaces _enfermedad, but IDDisease in the view is left as it was.
            _enfermedad = Service.SaveOrUpdate(_enfermedad);
        }

        private void View_SaveData(object sender, EventArgs e)
        {
            _enfermedad.Name = _view.Name;

            _enfermedad = Service.Save(_enfermedad);

            _view.IDDisease = _enfermedad.ID;
        }

        private void View_DeleteData(object sender, EventArgs e)
        {
            // The link is fetched from its own service by ID rather than looked up in
            // _enfermedad.Factores.
            FactorByDisease fbd = FactorByDiseaseService.GetById(_view.IDRiskFactorByDisease);

            // The link leaves the disease's factors too, so the list rebound no longer shows it.
            _enfermedad.Factores.Remove(fbd);
            FactorByDiseaseService.Delete(fbd);

            _view.FactorByDiseaseDataSource = _enfermedad.Factores;
        }
        
        private void View_BindData(object sender, EventArgs e)
        {
            IList<Enfermedad> listDisease;

            // An ID above zero loads the disease; otherwise a new, unsaved one is bound.
            if (_view.IDDisease > 0)
                _enfermedad = Service.GetById(_view.IDDisease);
            else
                _enfermedad = new Enfermedad();
            
            listDisease = new List<Enfermedad>();
            listDisease.Add(_enfermedad);

            _view.DiseaseDataSource = listDisease;

            _view.FactorByDiseaseDataSource = _enfermedad.Factores;
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }

        #endregion Event Handler

        #region Properties
        public IEmfermedadView View
        {
            set
            {
                WireTo(value);
            }
        }

        public IEnfermedadService Service
        {
            get
            {
                return _service;
            }
            set
            {
                _service = value;
            }
        }

        public IFactorByDiseaseService FactorByDiseaseService
        {
            get
            {
                return _factorByDiseaseService;
            }
            set
            {
                _factorByDiseaseService = value;
            }
        }
        #endregion
    }
}
