/*
 * Presents one analysis record for editing. Assigning a view loads the disease and population
 * lists once and subscribes to the view's events. BindAnalisis loads the record named by
 * IDAnalysis, or a new one, and fills the view's lists and selected IDs. BindFactor refreshes the
 * factors for the chosen disease. Save and Update copy the view's fields into the shared analisis
 * object and then call the service. Only BindAnalisis and Save set analisis, so BindAnalisis must
 * run before either save handler.
 */
using System;
using System.Collections.Generic;

using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;
using DalnoLia.Presenter.View;
using DalnoLia.Presenter.IControl;

namespace DalnoLia.Presenter.Control
{
    public class AnalisisController : IAnalisisController
    {
        private Analisis analisis;
        private Enfermedades _enfermedades;
        private Poblaciones _poblaciones;
        private IAnalisisView _view;
        private IAnalisisService _service;   
        private IPoblacionService _poblacionService;
        private IEnfermedadService _diseaseService;

        #region Wire

        /// <summary>
        /// Reads DiseaseService and PoblacionService right away, so both must be set before View.
        /// The two lists are cached here and are not reloaded on later events.
        /// </summary>
        private void WireTo(IAnalisisView view)
        {
            _view = view;
            
            _enfermedades = new Enfermedades(_diseaseService.GetAll());
            _poblaciones = new Poblaciones(_poblacionService.GetAll());

            _view.BindAnalisis += new EventHandler<EventArgs>(View_BindAnalisis);
            _view.BindFactor += new EventHandler<EventArgs>(View_BindFactor);
            _view.SaveAnalisis += new EventHandler<EventArgs>(View_SaveAnalisis);
            _view.UpdateAnalisis += new EventHandler<EventArgs>(View_UpdateAnalisis);
            _view.HasAccessToModule += new EventHasAccessToModule(View_HasAccessToModule);
        }

        #endregion Wire

        #region Event Handler

        /// <summary>
        /// Looks each chosen ID up in the cached lists. The risk factor is searched only among the
        /// chosen disease's factors, so IDRiskFactor has to belong to the disease in IDDisease.
        /// </summary>
        private void SetData()
        {
            analisis.Emfermedad = _enfermedades.GetItemByID(_view.IDDisease);
            analisis.Factor = _enfermedades.GetItemByID(_view.IDDisease).Factores.GetInnerFactors().GetItemByID(_view.IDRiskFactor);
            analisis.Poblacion = _poblaciones.GetItemByID(_view.IDStudent);
            analisis.Valor = _view.Valor;
            analisis.Date = _view.Date;
        }

        private void View_UpdateAnalisis(object sender, EventArgs e)
        {
            SetData();

            // The result of SaveOrUpdate is not kept, so analisis and the view's IDAnalysis stay
            // as they were before the call.
            Service.SaveOrUpdate(analisis);
        }

        private void View_SaveAnalisis(object sender, EventArgs e)
        {
            SetData();

            // Save's result replaces analisis and its ID goes back to the view, so a later bind or
            // update works on the stored record.
            analisis= Service.Save(analisis);
            
            _view.IDAnalysis  = analisis.ID;
        }

        private void View_BindFactor(object sender, EventArgs e)
        {
            // The factor list follows whichever disease is selected in the view when the event
            // fires.
            _view.FactorDataSource = _enfermedades.GetItemByID(_view.IDDisease).Factores;
        }

        private void View_BindAnalisis(object sender, EventArgs e)
        {
            IList<Analisis> listAnalisis;

            // An ID above zero loads the stored record; zero or less starts a blank one.
            if (_view.IDAnalysis > 0)
                analisis = Service.GetById(_view.IDAnalysis);
            else
                analisis = new Analisis();

            listAnalisis = new List<Analisis>();
            listAnalisis.Add(analisis);

            _view.AnalisisDataSource = listAnalisis;

            _view.PoblacionDataSource = _poblaciones;
            _view.DiseaseDataSource = _enfermedades;

            // For a stored record the selections come from the record itself, so the view shows
            // its saved student, disease and factor.
            if (_view.IDAnalysis != 0)
            {
                _view.IDStudent = analisis.Poblacion.ID;
                _view.IDDisease = analisis.Emfermedad.ID;
                _view.IDRiskFactor = analisis.Factor.ID;
            }

            // A stored result binds its own disease's factors; a new one the first disease's, and
            // an empty disease list leaves the factor list unbound.
            if (_view.IDAnalysis != 0)
                _view.FactorDataSource = analisis.Emfermedad.Factores;
            else if (_enfermedades.Count > 0)
                _view.FactorDataSource = _enfermedades[0].Factores;
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        #endregion Event Handler

        #region Properties
        /// <summary>
        /// Setting the view wires it and there is no getter. Each assignment reloads the lists and
        /// subscribes to the events again.
        /// </summary>
        public IAnalisisView View
        {
            set
            {
                WireTo(value);
            }
        }

        public IAnalisisService Service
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

        public IPoblacionService PoblacionService
        {
            get
            {
                return _poblacionService;
            }
            set
            {
                _poblacionService = value;
            }
        }

        public IEnfermedadService DiseaseService
        {
            get
            {
                return _diseaseService;
            }
            set
            {
                _diseaseService = value;
            }
        }
        #endregion
    }
}
