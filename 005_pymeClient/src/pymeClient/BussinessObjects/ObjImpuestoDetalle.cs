/*
 * Stores one tax line's name, percentage, total, tax id and a deductible flag in private fields
 * behind plain get/set pairs, with no computation.
 */
namespace pymeClient.BussinessObjects
{
    public class ObjImpuestoDetalle
    {
        private string nombre;
        /// <summary>
        /// porcentaje and total are separate: setting porcentaje to 16 does not fill total, and no
        /// range is enforced on either.
        /// </summary>
        private decimal porcentaje;
        private decimal total;
        private long idImpuesto;
        /// <summary>
        /// A bool, so it is false until set.
        /// </summary>
        private bool isDeducible;

        #region Getters Setters
        public string Nombre
        {
            get { return this.nombre; }              // gets
            set { this.nombre = value; }             // sets
        }

        public decimal Porcentaje
        {
            get { return this.porcentaje; }              // gets
            set { this.porcentaje = value; }             // sets
        }

        public decimal Total
        {
            get { return this.total; }              // gets
            set { this.total = value; }             // sets
        }

        public long IdImpuesto
        {
            get { return this.idImpuesto; }              // gets
            set { this.idImpuesto = value; }             // sets
        }

        public bool IsDeducible
        {
            get { return this.isDeducible; }              // gets
            set { this.isDeducible = value; }             // sets
        }
        #endregion
    }
}
