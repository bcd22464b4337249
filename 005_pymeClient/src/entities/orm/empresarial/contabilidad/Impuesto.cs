using System;
using System.Reflection;
using entities.orm.essentials;

namespace entities.orm.empresarial.contabilidad {
    /// <summary>
    /// Representacion virtual de un Impuesto
    /// </summary>
    [Serializable, Obfuscation(Exclude = true)]
    public class Impuesto {

        private long idImpuesto;
        private string nombre;
        private decimal porcentaje;
        private bool isDeducible;
        private bool isEliminado;

        /// <summary>
        /// Id de la tabla de impuestos
        /// </summary>
        public virtual long IdImpuesto {
            get { return idImpuesto; }
            set { idImpuesto = value; }
        }
        /// <summary>
        /// Nombre del impuesto
        /// </summary>
        public virtual string Nombre {
            get { return nombre; }
            set { nombre = value; }
        }
        /// <summary>
        /// Porcetaje del impuesto
        /// </summary>
        public virtual decimal Porcentaje {
            get { return porcentaje; }
            set { porcentaje = value; }
        }
        /// <summary>
        /// Valor logico que indica si el impuesto es deducible
        /// </summary>
        public virtual bool IsDeducible {
            get { return isDeducible; }
            set { isDeducible = value; }
        }

        public virtual bool IsEliminado {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        /// <summary>
        /// Rounds to two decimals through a formatted string and parses it back. That parse uses
        /// the current culture, so a culture whose group separator is "," or "." can misread it.
        /// Example: "IVA(16.00%)".
        /// </summary>
        public override string ToString()
        {
            return Nombre + "(" + decimal.Parse(Porcentaje.ToString("#,0.00")) + "%)";
        }

        public string getImpuestoNombre() {
            return Nombre;
        }
    }
}
