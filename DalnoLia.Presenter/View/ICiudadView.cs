/*
 * City editor surface: bind, save and update events, a write-only city source, and the city's ID
 * and name fields.
 */
using System;

namespace DalnoLia.Presenter.View
{
    public interface ICiudadView : ISecurityView
    {
        event EventHandler<EventArgs> BindData;
        event EventHandler<EventArgs> SaveData;
        event EventHandler<EventArgs> UpdateData;

        object CityDataSource { set;  }
        int IDCity { get; set; }
        string Name { get; set; }
    }
}
