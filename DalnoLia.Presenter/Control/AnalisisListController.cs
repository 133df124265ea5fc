/*
 * Backs a searchable list of analyses. Assigning the view loads every analysis from the service
 * into one cached collection and subscribes to the view's events. BindData filters that cache by
 * the view's Nombre text and sorts it. DeleteItem removes the selected analysis from the cache and
 * then from storage.
 */
using System;

using DalnoLia.Core.Domain;
using DalnoLia.Core.IServices;
using DalnoLia.Presenter.View;
using DalnoLia.Presenter.IControl;

namespace DalnoLia.Presenter.Control
{
    public class AnalisisListController : IAnalisisListController
    {
        private Analisys _analisys;
        private IAnalisisListView _view;
        private IAnalisisService _service;

        #region Wire

        private void WireTo(IAnalisisListView view)
        {
            _view = view;
            // Service must be set before View. Later binds use this cache without reloading, so it
            // shows what was stored at wiring, minus any local deletions.
            _analisys = new Analisys(_service.GetAll());

            _view.BindData += new EventHandler<EventArgs>(View_BindData);
            _view.DeleteItem += new EventHandler<EventArgs>(View_DeleteItem);
            _view.HasAccessToModule += new EventHasAccessToModule(View_HasAccessToModule);
        }

        #endregion Wire

        #region Event Handler

        private void View_BindData(object sender, EventArgs e)
        {
            // The sort key joins the two view strings with a space: for example, "Date" and "DESC"
            // give "Date DESC".
            _view.DataSource = _analisys.FilterBy(_view.Nombre).SortBy(_view.SortExpression + " " + _view.GridViewSortDirection);
        }

        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }

        private void View_DeleteItem(object sender, EventArgs e)
        {
            Analisis analysis= _analisys.GetItemByID(_view.IDAnalysis);

            // Storage is deleted only when the cached list reports that it removed the item.
            if (_analisys.Remove(analysis))    
                Service.Delete(analysis);
        }
        #endregion Event Handler

        #region Properties
        public IAnalisisListView View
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
        #endregion
    }
}
