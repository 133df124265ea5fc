/*
 * Editor for one factor link to a disease: bind, save and update events, sources for factors and
 * links, a write-only disease name, and the disease, symbol, value, factor and link fields.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IFactorByDiseaseView : ISecurityView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> SaveData;
        event EventHandler<EventArgs> UpdateData;
       
        object FactorDataSource { set; }
        object FactorByDiseaseDataSource { set; }

        string SetNameDisease { set; }

        int IDDisease { get; set; }
        string Symbol { get; set; }
        int Valor { get; set; }
        int IDRiskFactor { get; set; }
        int IDRiskFactorByDisease { get; set; }
    }
}
