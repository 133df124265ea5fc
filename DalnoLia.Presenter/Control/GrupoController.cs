/*
 * Edits a single Grupo by name through view events. BindData loads the group named by IDGroup when
 * that ID is positive and otherwise starts a new Grupo, shown as a one-item list. SaveData stores
 * it with Save and writes the new ID back, while UpdateData uses SaveOrUpdate. Both save handlers
 * work on the group BindData stored, so BindData must fire first, and Service must be set
 * beforehand.
 */
namespace DalnoLia.Presenter.Control
{
    using System;
    using System.Collections.Generic;
    using DalnoLia.Core.Domain;
    using DalnoLia.Presenter.IControl;
    using DalnoLia.Core.IServices;
    using DalnoLia.Presenter.View;

    public class GrupoController : IGrupoController
    {
        #region Private Variables

        private Grupo _group;
        private IGrupoView _view;
        private IGrupoService _service;

        #endregion

        #region Private Methods

        private void WireTo(IGrupoView view)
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
            _group.Name = _view.Name;
            _group = _service.SaveOrUpdate(_group);
        }

        private void View_SaveData(object sender, EventArgs e)
        {
            _group.Name=_view.Name;
            _group = _service.Save(_group);
            _view.IDGroup = _group.ID;
        }

        private void View_BindData(object sender, EventArgs e)
        {
            // An IDGroup of 0 means a new group; for example, 5 loads group 5 from the service.
            if (_view.IDGroup > 0)
                _group = Service.GetById(_view.IDGroup);
            else
                _group = new Grupo() { };
            // The view's GroupDataSource takes a list, so the single group is wrapped in one.
            IList<Grupo> GrupoList = new List<Grupo>();
            GrupoList.Add(_group);
            _view.GroupDataSource = GrupoList;
        }
        private bool View_HasAccessToModule(string module)
        {
            return _view.CurrentUser.HasAccessTo(module);
        }
        #endregion
        
        #region Public Properties

        public IGrupoView View { set { WireTo(value); } }

        public IGrupoService Service { get { return _service; } set { _service = value; } }

        #endregion
    }
}
