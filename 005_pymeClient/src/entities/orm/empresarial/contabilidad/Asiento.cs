/*
 * Accounting entry (Asiento) holding its header data and the list of Movimiento lines it groups.
 * The header covers the employee as an IUsuario, key, description, entry and registration dates,
 * total, numeric type and state, policy number, closed and deleted flags, an invoice id, and a
 * model policy. The class does no calculation. Total is stored as set and is not derived from the
 * movements, and the numeric and text forms of the type and policy number are not kept in step.
 * The constructor creates the movement list, so lines can be appended right away.
 */
using entities.orm.essentials;
using pymeClient.entities.orm.empresarial.contabilidad;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad {
    /// <summary>
    /// Asiento que contiene los movimientos generados por alguna operacion
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Asiento{

        private entities.orm.essentials.IUsuario empleado;
        private long idAsiento;
        private string clave;
        private string descripcion;
        private DateTime fechaAsiento;
        private DateTime fechaRegistro;
        private decimal total;
        /// <summary>
        /// Tipo and Estado are plain ints with no range check here; TipoString sits beside Tipo and
        /// is set on its own.
        /// </summary>
        private int tipo;
        private int estado;
        private bool isEliminado;
        /// <summary>
        /// The policy number is held twice, as a long and as NumeroPolizaCadena, and each is set
        /// independently.
        /// </summary>
        private long numeroPoliza;
        private string numeroPolizaCadena;
        private bool isCerrado;
        private long idFactura;
        private List<Movimiento> movimientos;
        private string tipoString;
        private bool isPartidaPresupuestaria;
        private PolizaModelo polizaModelo;

        /// <summary>
        /// Goes through the Movimientos setter to start with an empty list, so Movimientos.Add
        /// works on a new entry without a null check.
        /// </summary>
        public Asiento() {
            Movimientos = new List<Movimiento>();
        }

        public virtual IUsuario Empleado {
            get { return empleado; }
            set { empleado = value; }
        }

        public virtual long IdAsiento {
            get { return idAsiento; }
            set { idAsiento = value; }
        }

        public virtual string Clave {
            get { return clave; }
            set { clave = value; }
        }

        public virtual string Descripcion {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public virtual DateTime FechaAsiento {
            get { return fechaAsiento; }
            set { fechaAsiento = value; }
        }

        public virtual DateTime FechaRegistro {
            get { return fechaRegistro; }
            set { fechaRegistro = value; }
        }

        public virtual decimal Total {
            get { return total; }
            set { total = value; }
        }

        public virtual int Tipo {
            get { return tipo; }
            set { tipo = value; }
        }

        public virtual int Estado {
            get { return estado; }
            set { estado = value; }
        }

        public virtual bool IsEliminado {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public virtual long NumeroPoliza {
            get { return numeroPoliza; }
            set { numeroPoliza = value; }
        }

        public virtual string NumeroPolizaCadena {
            get { return numeroPolizaCadena; }
            set { numeroPolizaCadena = value; }
        }

        public virtual bool IsCerrado {
            get { return isCerrado; }
            set { isCerrado = value; }
        }

        /// <summary>
        /// From IdFactura onward the properties are not virtual, unlike the ones above, so
        /// subclasses can override only the earlier group.
        /// </summary>
        public long IdFactura {
            get { return idFactura; }
            set { idFactura = value; }
        }

        public List<Movimiento> Movimientos {
            get { return movimientos; }
            set { movimientos = value; }
        }

        public string TipoString {
            get { return tipoString; }
            set { tipoString = value; }
        }

        public bool IsPartidaPresupuestaria {
            get { return isPartidaPresupuestaria; }
            set { isPartidaPresupuestaria = value; }
        }

        public PolizaModelo PolizaModelo {
            get { return polizaModelo; }
            set { polizaModelo = value; }
        }
    }
}
