/*
 * Backs the searchable disease list. Assigning the view loads all diseases into a cached
 * Enfermedades collection and subscribes to the view's events. BindData filters the cache by the
 * Nombre text and sorts it. DeleteItem removes the chosen disease from the cache and then from
 * storage.
 */
using System;

using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;
using DalnoLia.Presenter.View;
using DalnoLia.Presenter.IControl;

namespace DalnoLia.Presenter.Control
{
    public class EmfermedadListController : IEmfermedadListController
    {
        private Enfermedades _diseases;
        private IEmfermedadListView _view;
        private IEnfermedadService _service;

        #region Wire

        private void WireTo(IEmfermedadListView view)
        {
            _view = view;
            // Service must be set before View. Later binds work on this cache without reloading.
            _diseases = new Enfermedades(_service.GetAll());

            _view.BindData += new EventHandler<EventArgs>(View_BindData);
            _view.DeleteItem += new EventHandler<EventArgs>(View_DeleteItem);
            _view.HasAccessToModule += new EventHasAccessToModule(View_HasAccessToModule);
        }

        #endregion Wire

        #region Event Handler

        private void View_BindData(object sender, EventArgs e)
        {
            // The sort text is SortExpression, a space, then GridViewSortDirection: for example,
            // "Name ASC".
            _view.DataSource = _diseases.FilterBy(_view.Nombre).SortBy(_view.SortExpression + " " + _view.GridViewSortDirection);
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }

        private void View_DeleteItem(object sender, EventArgs e)
        {
            Enfermedad disease = _diseases.GetItemByID(_view.IDDisease);

            // Service.Delete runs only when Remove reports that the disease was in the cache.
            if (_diseases.Remove(disease))    
                Service.Delete(disease);
        }

        #endregion Event Handler

        #region Properties
        public IEmfermedadListView View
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
        #endregion
    }
}
