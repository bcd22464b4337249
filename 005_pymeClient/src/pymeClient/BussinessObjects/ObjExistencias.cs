/*
 * Holds per-item figures keyed by a warehouse id and an item id: name and code text plus four
 * decimal totals, each behind a plain get/set pair with no logic.
 */
namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Esta clase crea los objetos que seran devueltos por la clase de los repportes
    /// </summary>
    public class ObjExistencias
    {
        private long idAlmacen;
        private long idItem;
        private string nombre;
        private string codigo;
        /// <summary>
        /// The four totals are independent fields: TotalExistencias is not computed from
        /// TotalCompras and TotalVentas, so with compras 10 and ventas 4 it still reads 0 until set
        /// explicitly.
        /// </summary>
        private decimal totalCompras;
        private decimal totalVentas;
        private decimal totalExistencias;
        /// <summary>
        /// Like the other totals, it starts at 0 and accepts any decimal, including negatives.
        /// </summary>
        private decimal totalVentasSinExistencia;

        #region ContinuaGeter/Seters

        /// <summary>
        /// Both ids are longs that read 0 until set; nothing checks that they refer to existing
        /// records.
        /// </summary>
        public long IdAlmacen
        {
            get { return this.idAlmacen; }              // gets
            set { this.idAlmacen = value; }             // sets
        }

        public long IdItem
        {
            get { return this.idItem; }              // gets
            set { this.idItem = value; }             // sets
        }

        public string Nombre
        {
            get { return this.nombre; }              // gets
            set { this.nombre = value; }             // sets
        }

        public string Codigo
        {
            get { return this.codigo; }              // gets
            set { this.codigo = value; }             // sets
        }

        public decimal TotalCompras
        {
            get { return this.totalCompras; }              // gets
            set { this.totalCompras = value; }             // sets
        }

        public decimal TotalVentas
        {
            get { return this.totalVentas; }              // gets
            set { this.totalVentas = value; }             // sets
        }

        public decimal TotalExistencias
        {
            get { return this.totalExistencias; }              // gets
            set { this.totalExistencias = value; }             // sets
        }

        public decimal TotalVentasSinExistencia
        {
            get { return this.totalVentasSinExistencia; }              // gets
            set { this.totalVentasSinExistencia = value; }             // sets
        }

        #endregion
    }
}
