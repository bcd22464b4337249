/*
 * Serializable per-branch accounting configuration. It ties a branch id to a Cuenta and a tax id,
 * plus boolean switches. The switches say whether tax, sales and payments are applied, whether a
 * missing heading is created, and whether specific accounts are set for sales, customers and
 * products. Branch and tax are kept as plain long ids while the account is an object reference, so
 * the caller resolves those ids elsewhere. None of the properties is virtual, and none checks its
 * value. The switches are independent, and nothing here stops any combination of them.
 */
using System;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad {
    [Serializable, Obfuscation(Exclude = true)]
    public class ConfiguracionContabilidad {

        private long idConfiguracionContabilidad;
        /// <summary>
        /// Stored as an id, not a Sucursal reference, so one configuration row can be matched to a
        /// branch by number alone.
        /// </summary>
        private long idSucursal;
        private Cuenta cuenta;
        private long idImpuesto;
        private bool aplicaImpuesto;
        private bool aplicaVenta;
        private bool aplicaAbono;
        /// <summary>
        /// The flag keeps the spelling CrearRubroNoExite in both field and property.
        /// </summary>
        private bool crearRubroNoExite;
        private bool especificaCuentaVenta;
        private bool especificaCuentaCliente;
        private bool especificaCuentaProducto;

        public long IdConfiguracionContabilidad {
            get { return idConfiguracionContabilidad; }
            set { idConfiguracionContabilidad = value; }
        }
        public long IdSucursal {
            get { return idSucursal; }
            set { idSucursal = value; }
        }

        public Cuenta Cuenta {
            get { return cuenta; }
            set { cuenta = value; }
        }
        public long IdImpuesto {
            get { return idImpuesto; }
            set { idImpuesto = value; }
        }
      

        public bool AplicaImpuesto {
            get { return aplicaImpuesto; }
            set { aplicaImpuesto = value; }
        }

        public bool AplicaVenta {
            get { return aplicaVenta; }
            set { aplicaVenta = value; }
        }

        public bool AplicaAbono {
            get { return aplicaAbono; }
            set { aplicaAbono = value; }
        }

        public bool CrearRubroNoExite {
            get { return crearRubroNoExite; }
            set { crearRubroNoExite = value; }
        }

        public bool EspecificaCuentaVenta {
            get { return especificaCuentaVenta; }
            set { especificaCuentaVenta = value; }
        }

        public bool EspecificaCuentaCliente {
            get { return especificaCuentaCliente; }
            set { especificaCuentaCliente = value; }
        }

        public bool EspecificaCuentaProducto {
            get { return especificaCuentaProducto; }
            set { especificaCuentaProducto = value; }
        }
    }
}
