/*
 * Links an Asiento to a Comprobante by object reference, with flags for imported and deleted
 * state. It stores the pair and performs no checks.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using entities.orm.empresarial.facturacion;

namespace entities.orm.empresarial.contabilidad
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class PolizaComprobante
    {
        #region Members

        /// <summary>
        /// The field and property keep the spelling IdPolizaCombrobante, so any mapping or lookup
        /// by name must use it exactly.
        /// </summary>
        private long idPolizaCombrobante;
        private Asiento poliza;
        private Comprobante comprobante;
        /// <summary>
        /// IsImportada and IsEliminado default to false for a new link.
        /// </summary>
        private bool isImportada;
        private bool isEliminado;

        #endregion

        #region Propiedades

        public long IdPolizaCombrobante
        {
            get { return idPolizaCombrobante; }
            set { idPolizaCombrobante = value; }
        }
        public Asiento Poliza
        {
            get { return poliza; }
            set { poliza = value; }
        }
        public Comprobante Comprobante
        {
            get { return comprobante; }
            set { comprobante = value; }
        }
        public bool IsImportada
        {
            get { return isImportada; }
            set { isImportada = value; }
        }
        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }
        #endregion
    }
}
