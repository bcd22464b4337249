/*
 * Holds the line items printed on an invoice, note or order. Factura holds one id per document,
 * and each ArticulosTable row is tied to its document only because IdFactura carries the same
 * value. Tables, columns and typed rows come from TablaTipada; no relation or key is declared, so
 * matching the ids is left to whoever fills the rows.
 */
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Partidas de una factura, nota o pedido para los reportes de factura y los tickets: Factura (una fila por
    /// documento) y ArticulosTable (sus artículos).
    /// </summary>
    public class dsArticulos : DataSet
    {
        public dsArticulos()
        {
            DataSetName = "dsArticulos";
            // The order of Add sets table positions: Factura is Tables[0] and ArticulosTable is
            // Tables[1].
            Tables.Add(Factura = new FacturaDataTable());
            Tables.Add(ArticulosTable = new ArticulosTableDataTable());
        }

        public FacturaDataTable Factura { get; private set; }
        public ArticulosTableDataTable ArticulosTable { get; private set; }

        public class FacturaDataTable : TablaTipada<FacturaRow>
        {
            public FacturaDataTable() : base("Factura", "id", typeof(long)) { }
            public FacturaRow NewFacturaRow() { return NuevaFila(); }
            public void AddFacturaRow(FacturaRow row) { AgregaFila(row); }
        }

        public class ArticulosTableDataTable : TablaTipada<ArticulosTableRow>
        {
            /// <summary>
            /// Cantidad and TipoIva are text columns, so quantity and tax type arrive as strings,
            /// while PrecioUnitario, Importe and TotalIva stay decimal.
            /// </summary>
            public ArticulosTableDataTable() : base("ArticulosTable", "IdFactura", typeof(long), "Cantidad", typeof(string),
                "Codigo", typeof(string), "Descripcion", typeof(string), "Unidad", typeof(string), "PrecioUnitario", typeof(decimal),
                "Importe", typeof(decimal), "TipoIva", typeof(string), "TotalIva", typeof(decimal)) { }
            public ArticulosTableRow NewArticulosTableRow() { return NuevaFila(); }
            public void AddArticulosTableRow(ArticulosTableRow row) { AgregaFila(row); }
        }

        public class FacturaRow : DataRow
        {
            /// <summary>
            /// Internal constructor; rows come from NewFacturaRow, which reaches it through
            /// TablaTipada's reflection.
            /// </summary>
            internal FacturaRow(DataRowBuilder rb) : base(rb) { }
            public long id { get { return (long)this["id"]; } set { this["id"] = value; } }
        }

        public class ArticulosTableRow : DataRow
        {
            internal ArticulosTableRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Must equal the id of the matching FacturaRow; nothing in these tables enforces it.
            /// </summary>
            public long IdFactura { get { return (long)this["IdFactura"]; } set { this["IdFactura"] = value; } }
            public string Cantidad { get { return this["Cantidad"] as string; } set { this["Cantidad"] = value; } }
            public string Codigo { get { return this["Codigo"] as string; } set { this["Codigo"] = value; } }
            public string Descripcion { get { return this["Descripcion"] as string; } set { this["Descripcion"] = value; } }
            public string Unidad { get { return this["Unidad"] as string; } set { this["Unidad"] = value; } }
            /// <summary>
            /// The decimal getters cast directly, so reading one that was never set throws
            /// InvalidCastException on DBNull; the string getters return null instead.
            /// </summary>
            public decimal PrecioUnitario { get { return (decimal)this["PrecioUnitario"]; } set { this["PrecioUnitario"] = value; } }
            public decimal Importe { get { return (decimal)this["Importe"]; } set { this["Importe"] = value; } }
            public string TipoIva { get { return this["TipoIva"] as string; } set { this["TipoIva"] = value; } }
            public decimal TotalIva { get { return (decimal)this["TotalIva"]; } set { this["TotalIva"] = value; } }
        }
    }
}
