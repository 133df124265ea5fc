/*
 * School editor surface: bind, save and update events, write-only city and school sources, the
 * selected city, and the school's ID, name and address. ColegioController writes IDSchool back
 * after storing.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface IColegioView : ISecurityView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> SaveData;
        event EventHandler<EventArgs> UpdateData;

        object CityDataSource { set; }
        object SchoolDataSource { set; }

        int IDCity { get; set; }
        int IDSchool { get; set; }
        string Name { get; set; }
        string Address { get; set; }
    }
}
