/*
 * The analysis editor's surface: events to bind the record and the factor list, plus save and
 * update. It holds the selected disease, student and factor IDs, the value and date fields, and
 * four write-only sources. IDAnalysis is read to pick the record and is written back after a save.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IAnalisisView : ISecurityView
    {
        event EventHandler<EventArgs> BindAnalisis;
        event EventHandler<EventArgs> BindFactor;
        event EventHandler<EventArgs> SaveAnalisis;
        event EventHandler<EventArgs> UpdateAnalisis;

        int IDDisease { get; set; }
        int IDStudent { get; set; }
        int IDRiskFactor { get; set; }

        int Valor { get; set; }
        DateTime Date { get; set; }

        object AnalisisDataSource { set; }
        object DiseaseDataSource { set; }
        object PoblacionDataSource { set; }
        object FactorDataSource { set; }

        int IDAnalysis { get; set; }
    }
}
