/*
 * Records one cash-drawer movement: a type code, amount, description, registering user by id and
 * name, registration time and terminal id. Whether it is a withdrawal or a deposit is carried only
 * by the integer Tipo. Importe is stored as given, with no sign or range check.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class RetiroAbonoCaja 
    {
        private long idRetiroAbono;
        private int tipo;
        private decimal importe;
        private string descripcion;
        private long idUsuarioRegistro;
        /// <summary>
        /// The user's name is stored alongside IdUsuarioRegistro, so it keeps whatever value was
        /// set even if the user's other data later changes.
        /// </summary>
        private string nombreUsuarioRegistro;
        private DateTime fechaRegistro;
        private long idTerminal;

        public virtual long IdRetiroAbono
        {
            get { return idRetiroAbono; }
            set { idRetiroAbono = value; }
        }

        public virtual int Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public virtual decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }

        public virtual string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
        public virtual long IdUsuarioRegistro
        {
            get { return idUsuarioRegistro; }
            set { idUsuarioRegistro = value; }
        }

        public virtual string NombreUsuarioRegistro
        {
            get { return nombreUsuarioRegistro; }
            set { nombreUsuarioRegistro = value; }
        }

        public virtual DateTime FechaRegistro
        {
            get { return fechaRegistro; }
            set { fechaRegistro = value; }
        }

        /// <summary>
        /// IdTerminal is the only non-virtual property in this class.
        /// </summary>
        public long IdTerminal
        {
            get { return idTerminal; }
            set { idTerminal = value; }
        }

        

    }
}
