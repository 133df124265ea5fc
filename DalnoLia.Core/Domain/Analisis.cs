/*
 * Serializable analysis entity with an integer ID that ties an Enfermedad, a Factor and a
 * Poblacion to an integer Valor and a Date. Analisys filters these by the Poblacion's Name.
 */
using System;

namespace DalnoLia.Core.Domain
{
    [Serializable]
    public class Analisis : DomainObject<int>
    {
        private Enfermedad _Emfermedad;
        private Factor _Factor;
        private Poblacion _Poblacion;
        private int _Valor;
        private DateTime _Date;

        public virtual Enfermedad Emfermedad { get { return _Emfermedad; } set { _Emfermedad = value; } }
        public virtual Factor Factor { get { return _Factor; } set { _Factor = value; } }
        public virtual Poblacion Poblacion { get { return _Poblacion; } set { _Poblacion = value; } }
        public virtual int Valor { get { return _Valor; } set { _Valor = value; } }
        public virtual DateTime Date { get { return _Date; } set { _Date = value; } }
    }
}
