/*
 * Describes a payment method with an id, a key, a description, an account, notes, a bank, a
 * numeric bank key and an extra method text, and also builds the default list of methods.
 * CargaMetodosDePagoDefault creates a fresh list of new objects on every call. Each entry's
 * description is its key plus the text of a MetodoDePago member, with underscores turned into
 * spaces. ToString adds OtroMetodoDePago in parentheses only when it has text; the defaults leave
 * it empty.
 */
using System;
using System.Collections.Generic;
using entities.dao.empresarial.facturacion;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Esta clase crea los objetos que seran devueltos por la clase de los repportes
    /// </summary>
    public class ObjMetodoDePago
    {

        #region Vatriables
        long idMetodoDePago;
        /// <summary>
        /// Five strings declared together, each with its own property below; Clave is an
        /// auto-property and has no named field here.
        /// </summary>
        string descripcion, numCuenta, observacionesMetodoDePago, banco;
        int claveBancoSat;
        string otroMetodoDePago;
        #endregion

        #region ContinuaGeter/Seters

        public long IdMetodoDePago
        {
            get { return this.idMetodoDePago; }              // gets
            set { this.idMetodoDePago = value; }             // sets
        }

        /// <summary>
        /// In the default list this is set to the same characters that prefix Descripcion, or to NA
        /// for the last entry.
        /// </summary>
        public string Clave { get; set; }

        public string Descripcion
        {
            get { return this.descripcion; }              // gets
            set { this.descripcion = value; }             // sets
        }

        public string NumCuenta
        {
            get { return this.numCuenta; }              // gets
            set { this.numCuenta = value; }             // sets
        }

        public string ObservacionesMetodoDePago
        {
            get { return this.observacionesMetodoDePago; }              // gets
            set { this.observacionesMetodoDePago = value; }             // sets
        }

        public string Banco
        {
            get { return this.banco; }              // gets
            set { this.banco = value; }             // sets
        }

        public int ClaveBancoSat
        {
            get { return this.claveBancoSat; }              // gets
            set { this.claveBancoSat = value; }             // sets
        }

        public string OtroMetodoDePago
        {
            get { return this.otroMetodoDePago; }              // gets
            set { this.otroMetodoDePago = value; }             // sets
        }
        #endregion


        /// <summary>
        /// Returns Descripcion with OtroMetodoDePago in parentheses when that text is neither null
        /// nor empty, else Descripcion alone; for example, Descripcion "04Tarjeta de Crédito" and
        /// OtroMetodoDePago "ABC" give "04Tarjeta de Crédito(ABC)", with no space before the
        /// parenthesis.
        /// </summary>
        public override string ToString()
        {
            string metodoDePago = "";

            // The null check comes first so Equals is never called on null; whitespace-only text
            // counts as non-empty and is shown in parentheses.
            if (OtroMetodoDePago != null && !OtroMetodoDePago.Equals(string.Empty))
            {
                // If Descripcion is null, concatenation treats it as empty, so Descripcion null
                // with OtroMetodoDePago "x" yields "(x)".
                metodoDePago = Descripcion + "(" + OtroMetodoDePago + ")";
            }
            else
            {
                // May return null when Descripcion is null, since no fallback text is used.
                metodoDePago = Descripcion;
            }
            return metodoDePago;
        }

        /// <summary>
        /// Metodo en el cual se cargan los metodos de pago por defecto 
        /// </summary>
        /// <returns></returns>
        public static List<ObjMetodoDePago> CargaMetodosDePagoDefault()
        {
            // A new list and new objects are built on each call, so a caller may change or reorder
            // the result without affecting later calls.
            List<ObjMetodoDePago> lstMetodosPago = new List<ObjMetodoDePago>();

            // --> Efectivo
            ObjMetodoDePago objMetodo = new ObjMetodoDePago();
            objMetodo = new ObjMetodoDePago();
            // Ids are not in key order: entries are added with keys 01, 02, 03, 04, 05, 06, 08,
            // 28, 29, 99, NA and ids 1, 4, 5, 2, 10, 11, 13, 3, 24, 8, 23. Code must therefore
            // find an entry by id or key rather than by list position.
            objMetodo.IdMetodoDePago = 1;
            // Every default sets NumCuenta, ObservacionesMetodoDePago, Banco and OtroMetodoDePago
            // to empty strings rather than null, so ToString on a default entry takes its else
            // branch and string checks on these members never meet null.
            objMetodo.NumCuenta = "";
            objMetodo.Clave = "01";
            // The key is joined to the member's text with no separator, so a text "Efectivo" gives
            // "01Efectivo"; Replace turns each underscore into a space, so "Cheque_Nominativo"
            // becomes "Cheque Nominativo".
            objMetodo.Descripcion = "01" + MetodoDePago.Efectivo.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Cheque nominativo
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 4;
            objMetodo.NumCuenta = "";
            objMetodo.Clave = "02";
            objMetodo.Descripcion = "02" + MetodoDePago.Cheque_Nominativo.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Transferencia electrónica de fondos
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 5;
            objMetodo.NumCuenta = "";
            objMetodo.Clave = "03";
            objMetodo.Descripcion = "03" + MetodoDePago.Transferencia_electrónica_de_fondos.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Tarjeta de crédito
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 2;
            objMetodo.NumCuenta = "";
            objMetodo.Clave = "04";
            objMetodo.Descripcion = "04" + MetodoDePago.Tarjeta_de_Crédito.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Monedero electrónico
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 10;
            objMetodo.NumCuenta = "";
            objMetodo.Clave = "05";
            objMetodo.Descripcion = "05" + MetodoDePago.Monedero_electrónico.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Dinero electrónico
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 11;
            objMetodo.NumCuenta = "";
            objMetodo.Clave = "06";
            objMetodo.Descripcion = "06" + MetodoDePago.Dinero_electrónico.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Vales de despensa
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 13;
            objMetodo.NumCuenta = "";
            // Key 08 follows 06 directly; no entry with key 07 is created.
            objMetodo.Clave = "08";
            objMetodo.Descripcion = "08" + MetodoDePago.Vales_de_despensa.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Tarjeta de Débito
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 3;
            objMetodo.NumCuenta = "";
            // Keys jump from 08 to 28 here, and this entry, with id 3, is the eighth one added.
            objMetodo.Clave = "28";
            objMetodo.Descripcion = "28" + MetodoDePago.Tarjeta_de_Débito.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Tarjeta de Servicio
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 24;
            objMetodo.NumCuenta = "";
            objMetodo.Clave = "29";
            objMetodo.Descripcion = "29" + MetodoDePago.Tarjeta_de_Servicio.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Para indicar la forma de pago en parcialidades o facturas cuando este metodo sea PUE
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 8;
            objMetodo.NumCuenta = "";
            objMetodo.Clave = "99";
            objMetodo.Descripcion = "99" + MetodoDePago.Otros.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // --> Sin metodo de pago cuando sera un CBB
            objMetodo = new ObjMetodoDePago();
            objMetodo.IdMetodoDePago = 23;
            objMetodo.NumCuenta = "";
            objMetodo.Clave = "NA";
            // The only entry whose Descripcion has no key prefix, so it is just the member's text
            // with underscores replaced; its Clave is the text NA, not digits.
            objMetodo.Descripcion = MetodoDePago.NA.ToString().Replace('_', ' ');
            objMetodo.ObservacionesMetodoDePago = "";
            objMetodo.Banco = "";
            objMetodo.OtroMetodoDePago = "";
            lstMetodosPago.Add(objMetodo);

            // Eleven entries are returned, in the order they were added.
            return lstMetodosPago;
        }
    }
}
