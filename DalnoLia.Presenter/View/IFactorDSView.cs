/*
 * View contract: raises BindFactor and takes three write-only strings naming types and a method.
 */
using System;
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter.View
{
    public interface IFactorDSView
    {

        event EventHandler<EventArgs> BindFactor;
        string FactorDataObjectTypeName { set; }
        string FactorTypeName { set; }
        string FactorSetMethodName { set; }
    }
}
