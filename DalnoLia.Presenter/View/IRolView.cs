/*
 * View contract: raises BindRol and takes three write-only strings naming types and a method.
 */
using System;
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter.View
{
    public interface IRolView
    {
        event EventHandler<EventArgs> BindRol;
        string RolDataObjectTypeName { set; }
        string RolTypeName { set; }
        string RolSetMethodName { set; }
    }
}
