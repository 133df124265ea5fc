/*
 * View contract: raises BindColegio and takes three write-only strings naming types and a method.
 */
using System;
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter.View
{
    public interface IColegioDSView
    {
        event EventHandler<EventArgs> BindColegio;
        string SchoolDataObjectTypeName { set; }
        string SchoolTypeName { set; }
        string SchoolSetMethodName { set; }
    }
}
