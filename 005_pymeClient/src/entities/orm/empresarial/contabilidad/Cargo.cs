/*
 * Serializable charge line of an accounting entry: account, amount, description, deleted and
 * closed flags, and the owning Asiento. It has no properties, so these fields are reachable only
 * from inside the class.
 */
using System;
using pymeClient.entities.orm.empresarial.contabilidad;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad {
    /// <summary>
    /// Representacion de un cargo perteneciente al asiento contable
    /// </summary>
    [Serializable, Obfuscation(Exclude = true)]
    public class Cargo {

        private long idCargo;
        private Cuenta cuenta;
        private decimal importe;
        private string descripcion;
        private bool isEliminado;
        private bool isCerrado;
        /// <summary>
        /// The owning entry is typed as Asiento even though the field is named poliza.
        /// </summary>
        private Asiento poliza;
        public Cargo() { }
    }
}
