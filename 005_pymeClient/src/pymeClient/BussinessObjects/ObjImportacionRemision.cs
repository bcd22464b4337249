/*
 * Holds one record with an id, a date and a time kept as text, four decimal amounts and a second
 * id, each behind a plain get/set pair with nothing computed or checked.
 */
namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Esta clase crea los objetos que seran devueltos por la clase de los repportes
    /// </summary>
    public class ObjImportacionRemision
    {
        #region Variables

        long idRemision;
        /// <summary>
        /// fecha and hora are strings, so no format is enforced, sorting by them compares text, and
        /// they need parsing before any date arithmetic.
        /// </summary>
        string fecha;
        string hora;
        /// <summary>
        /// total is not derived from subtotal, descuento and iva; each is set on its own.
        /// </summary>
        decimal total, subtotal, descuento, iva;
        /// <summary>
        /// iD is a second long id, distinct from idRemision, and reads 0 until set.
        /// </summary>
        long iD;
        #endregion

        #region ContinuaGeter/Seters

        public long IdRemision
        {
            get { return this.idRemision; }              // gets
            set { this.idRemision = value; }             // sets
        }

        public string Fecha
        {
            get { return this.fecha; }              // gets
            set { this.fecha = value; }             // sets
        }

        public string Hora
        {
            get { return this.hora; }              // gets
            set { this.hora = value; }             // sets
        }

        public decimal Total
        {
            get { return this.total; }              // gets
            set { this.total = value; }             // sets
        }

        public decimal Subtotal
        {
            get { return this.subtotal; }              // gets
            set { this.subtotal = value; }             // sets
        }

        public decimal Descuento
        {
            get { return this.descuento; }              // gets
            set { this.descuento = value; }             // sets
        }

        public decimal Iva
        {
            get { return this.iva; }              // gets
            set { this.iva = value; }             // sets
        }

        public long ID
        {
            get { return this.iD; }              // gets
            set { this.iD = value; }             // sets
        }

        #endregion
    }
}
