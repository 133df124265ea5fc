/*
 * Links an Enfermedad to one Factor and carries a Symbol and an integer Valor. FactorsByDisease
 * holds these links, sorts them by Factor.Name and extracts their Factor objects.
 */
using System;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class FactorByDisease : DomainObject<int>
    {
        private Enfermedad _Emfermedad;
        private Factor _Factor;
        private string _Symbol;
        private int _Valor;

        public virtual Enfermedad Emfermedad { get { return _Emfermedad; } set { _Emfermedad = value; } }
        public virtual Factor Factor { get { return _Factor; } set { _Factor = value; } }
        public virtual string Symbol { get { return _Symbol; } set { _Symbol = value; } }
        public virtual int Valor { get { return _Valor; } set { _Valor = value; } }
    }
}
