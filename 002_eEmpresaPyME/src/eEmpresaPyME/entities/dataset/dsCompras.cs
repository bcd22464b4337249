/*
 * Builds the purchase report data. RepCompr holds the report id, and each Compras row points back
 * to it through its RepCompr column. Columns and typed rows come from TablaTipada, and no relation
 * or key is declared. Unlike the other report sets here, the purchase date is a real DateTime and
 * Cantidad is a decimal, while IsCredito and IsPagada are strings.
 */
using System;
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Reporte de compras: RepCompr (el reporte) y Compras (una fila por compra).
    /// </summary>
    public class dsCompras : DataSet
    {
        public dsCompras()
        {
            DataSetName = "dsCompras";
            // Adding RepCompr first makes it Tables[0], and Compras becomes Tables[1].
            Tables.Add(RepCompr = new RepComprDataTable());
            Tables.Add(Compras = new ComprasDataTable());
        }

        public RepComprDataTable RepCompr { get; private set; }
        public ComprasDataTable Compras { get; private set; }

        public class RepComprDataTable : TablaTipada<RepComprRow>
        {
            public RepComprDataTable() : base("RepCompr", "IdRepCompra", typeof(long)) { }
            public RepComprRow NewRepComprRow() { return NuevaFila(); }
            public void AddRepComprRow(RepComprRow row) { AgregaFila(row); }
        }

        public class ComprasDataTable : TablaTipada<ComprasRow>
        {
            /// <summary>
            /// Thirteen name/type pairs; ComprasRow reads these exact names, so a column renamed
            /// here needs its property changed to match, including the spelling Provedor.
            /// </summary>
            public ComprasDataTable() : base("Compras", "IdCompra", typeof(long), "RepCompr", typeof(long), "FechaCompra", typeof(DateTime),
                "Producto", typeof(string), "Provedor", typeof(string), "Cantidad", typeof(decimal), "PrecioCompra", typeof(decimal),
                "Subtotal", typeof(decimal), "Total", typeof(decimal), "IsCredito", typeof(string), "IsPagada", typeof(string),
                "Sucursal", typeof(string), "Usuario", typeof(string)) { }
            public ComprasRow NewComprasRow() { return NuevaFila(); }
            public void AddComprasRow(ComprasRow row) { AgregaFila(row); }
        }

        public class RepComprRow : DataRow
        {
            internal RepComprRow(DataRowBuilder rb) : base(rb) { }
            public long IdRepCompra { get { return (long)this["IdRepCompra"]; } set { this["IdRepCompra"] = value; } }
        }

        public class ComprasRow : DataRow
        {
            internal ComprasRow(DataRowBuilder rb) : base(rb) { }
            public long IdCompra { get { return (long)this["IdCompra"]; } set { this["IdCompra"] = value; } }
            /// <summary>
            /// Carries the IdRepCompra of the header row; no DataRelation checks the match.
            /// </summary>
            public long RepCompr { get { return (long)this["RepCompr"]; } set { this["RepCompr"] = value; } }
            /// <summary>
            /// Casting to DateTime throws InvalidCastException when FechaCompra was left as DBNull.
            /// </summary>
            public DateTime FechaCompra { get { return (DateTime)this["FechaCompra"]; } set { this["FechaCompra"] = value; } }
            public string Producto { get { return this["Producto"] as string; } set { this["Producto"] = value; } }
            public string Provedor { get { return this["Provedor"] as string; } set { this["Provedor"] = value; } }
            public decimal Cantidad { get { return (decimal)this["Cantidad"]; } set { this["Cantidad"] = value; } }
            public decimal PrecioCompra { get { return (decimal)this["PrecioCompra"]; } set { this["PrecioCompra"] = value; } }
            /// <summary>
            /// Subtotal and Total are stored as given; nothing here derives them from Cantidad and
            /// PrecioCompra.
            /// </summary>
            public decimal Subtotal { get { return (decimal)this["Subtotal"]; } set { this["Subtotal"] = value; } }
            public decimal Total { get { return (decimal)this["Total"]; } set { this["Total"] = value; } }
            public string IsCredito { get { return this["IsCredito"] as string; } set { this["IsCredito"] = value; } }
            public string IsPagada { get { return this["IsPagada"] as string; } set { this["IsPagada"] = value; } }
            public string Sucursal { get { return this["Sucursal"] as string; } set { this["Sucursal"] = value; } }
            public string Usuario { get { return this["Usuario"] as string; } set { this["Usuario"] = value; } }
        }
    }
}
