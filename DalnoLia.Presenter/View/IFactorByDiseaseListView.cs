/*
 * A list of factor links with bind and delete events, the selected link ID and a grid source. It
 * is the only view here without the security members.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IFactorByDiseaseListView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> DeleteItem;

        int IDRiskFactorByDisease { get; set; }

        object DataSource { set; }
    }
}
