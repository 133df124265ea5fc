/*
 * View contract: raises BindCiudad and takes three write-only strings naming types and a method.
 */
using System;
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter.View
{
    public interface ICiudadDSView
    {
        event EventHandler<EventArgs> BindCiudad;
        string CityDataObjectTypeName { set; }
        string CityTypeName { set; }
        string CitySetMethodName { set; }
    }
}
