/*
 * Disease editor surface: bind, save, update and delete events, sources for the disease and its
 * factor links, the ID of the link chosen for deletion, and the disease's ID and name.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IEmfermedadView : ISecurityView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> SaveData;
        event EventHandler<EventArgs> UpdateData;
        event EventHandler<EventArgs> DeleteData;

        object DiseaseDataSource { set; }
        object FactorByDiseaseDataSource { set; }

        int IDRiskFactorByDisease { get; set; }
        
        int IDDisease { get; set; }
        string Name { get; set; }
    }
}
