/*
 * View contract: raises BindGrupo and takes three write-only strings naming types and a method.
 */
using System;
using DalnoLia.Core.Domain;

namespace DalnoLia.Presenter.View
{
    public interface IGrupoDSView
    {
        event EventHandler<EventArgs> BindGrupo;
        string GroupDataObjectTypeName { set; }
        string GroupTypeName { set; }
        string GroupSetMethodName { set; }
    }
}
