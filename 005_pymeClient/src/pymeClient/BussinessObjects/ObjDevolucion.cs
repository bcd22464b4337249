/*
 * Carries one record made of a document id, a type text, a user name, four decimal amounts, two
 * dates, a branch id and a folio, each behind a plain get/set pair. Nothing is computed or
 * validated. Total is not derived from Subtotal, Iva and Descuento, so whoever fills the object
 * must set all four.
 */
using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Esta clase crea los objetos que seran devueltos por la clase de los repportes
    /// </summary>
    public class ObjDevolucion
    {
        #region Variables

        long idComprobante;
        /// <summary>
        /// Free text, not an enum, so any string is accepted, and it is null until set.
        /// </summary>
        string tipoDevolucion;
        string nombreUsuarioCancelo;
        decimal subtotal, iva, descuento, total;
        /// <summary>
        /// DateTime is a value type, so an unset date reads DateTime.MinValue rather than null;
        /// code that shows FechaCancelacion for a record never given one gets that minimum date.
        /// </summary>
        DateTime fechaExpedicion, fechaCancelacion;
        long idSucursal;
        /// <summary>
        /// Folio is a long and idComprobante above is a separate long; neither constrains the
        /// other.
        /// </summary>
        long folio;
        #endregion

        #region ContinuaGeter/Seters

        public long IdComprobante
        {
            get { return this.idComprobante; }              // gets
            set { this.idComprobante = value; }             // sets
        }

        public string TipoDevolucion
        {
            get { return this.tipoDevolucion; }              // gets
            set { this.tipoDevolucion = value; }             // sets
        }

        public string NombreUsuarioCancelo
        {
            get { return this.nombreUsuarioCancelo; }              // gets
            set { this.nombreUsuarioCancelo = value; }             // sets
        }

        public decimal Subtotal
        {
            get { return this.subtotal; }              // gets
            set { this.subtotal = value; }             // sets
        }

        public decimal Iva
        {
            get { return this.iva; }              // gets
            set { this.iva = value; }             // sets
        }

        public decimal Descuento
        {
            get { return this.descuento; }              // gets
            set { this.descuento = value; }             // sets
        }

        public decimal Total
        {
            get { return this.total; }              // gets
            set { this.total = value; }             // sets
        }

        public DateTime FechaExpedicion
        {
            get { return this.fechaExpedicion; }              // gets
            set { this.fechaExpedicion = value; }             // sets
        }

        public DateTime FechaCancelacion
        {
            get { return this.fechaCancelacion; }              // gets
            set { this.fechaCancelacion = value; }             // sets
        }

        public long IdSucursal
        {
            get { return this.idSucursal; }              // gets
            set { this.idSucursal = value; }             // sets
        }

        public long Folio
        {
            get { return this.folio; }              // gets
            set { this.folio = value; }             // sets
        }
        #endregion

    }
}
