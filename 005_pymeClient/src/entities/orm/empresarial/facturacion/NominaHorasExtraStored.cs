/*
 * Stores one overtime line of a payroll receipt: the receipt id, the kind of hours, days, hours
 * worked and amount paid. Properties only pass values through to fields.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.facturacion
{
    [Obfuscation(Exclude = true)]
    public class NominaHorasExtraStored
    {
        #region members
        /// <summary>
        /// Fields with no access modifier are private in C#, so these are reachable only through
        /// the properties.
        /// </summary>
        long reciboNomina;
        int diasField;
        string tipoHoras;
        /// <summary>
        /// HorasExtra and Dias are whole numbers, so fractional hours cannot be stored.
        /// ImportePagado is not computed from them.
        /// </summary>
        int horasExtraField;
        Decimal importePagadoField;
        #endregion

        #region properties
        public long ReciboNomina
        {
            get { return reciboNomina; }
            set { reciboNomina = value; }
        }
        public string TipoHoras
        {
            get { return tipoHoras; }
            set { tipoHoras = value; }
        }
        public int Dias
        {
            get
            {
                return this.diasField;
            }
            set
            {
                this.diasField = value;
            }
        }


        public int HorasExtra
        {
            get
            {
                return this.horasExtraField;
            }
            set
            {
                this.horasExtraField = value;
            }
        }

        public decimal ImportePagado
        {
            get
            {
                return this.importePagadoField;
            }
            set
            {
                this.importePagadoField = value;
            }
        }
        #endregion
    }
}
