/*
 * Builds the in-memory data for the invoice report: a one-column header table, and a detail table
 * whose RepFacturas column holds the header's IdRepFacturas. Both tables come from TablaTipada,
 * which creates columns from name/type pairs and returns rows of the nested row classes. No
 * relation or primary key is declared, so both the header link and the uniqueness of ids depend
 * only on the values the caller writes.
 */
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Listas de facturas para sus reportes: RepFacturas (el reporte) y Facturas (una fila por factura).
    /// </summary>
    public class DataSet1 : DataSet
    {
        public DataSet1()
        {
            DataSetName = "DataSet1";
            // Assigning the property inside Tables.Add fills the typed accessor and registers the
            // same table in one step; this order makes RepFacturas Tables[0] and Facturas
            // Tables[1].
            Tables.Add(RepFacturas = new RepFacturasDataTable());
            Tables.Add(Facturas = new FacturasDataTable());
        }

        public RepFacturasDataTable RepFacturas { get; private set; }
        public FacturasDataTable Facturas { get; private set; }

        public class RepFacturasDataTable : TablaTipada<RepFacturasRow>
        {
            public RepFacturasDataTable() : base("RepFacturas", "IdRepFacturas", typeof(long)) { }
            public RepFacturasRow NewRepFacturasRow() { return NuevaFila(); }
            public void AddRepFacturasRow(RepFacturasRow row) { AgregaFila(row); }
        }

        public class FacturasDataTable : TablaTipada<FacturasRow>
        {
            /// <summary>
            /// Columns come in name/type pairs; Fecha and IsCancelado are text, so any formatting
            /// must happen before a row is filled, while Total stays decimal.
            /// </summary>
            public FacturasDataTable() : base("Facturas", "Idfacturas", typeof(long), "RepFacturas", typeof(long),
                "FolioInterno", typeof(string), "Fecha", typeof(string), "Cliente", typeof(string), "Sucursal", typeof(string),
                "Usuario", typeof(string), "Total", typeof(decimal), "IsCancelado", typeof(string)) { }
            public FacturasRow NewFacturasRow() { return NuevaFila(); }
            public void AddFacturasRow(FacturasRow row) { AgregaFila(row); }
        }

        public class RepFacturasRow : DataRow
        {
            /// <summary>
            /// Internal constructor, reached by TablaTipada through reflection when
            /// NewRepFacturasRow is called.
            /// </summary>
            internal RepFacturasRow(DataRowBuilder rb) : base(rb) { }
            public long IdRepFacturas { get { return (long)this["IdRepFacturas"]; } set { this["IdRepFacturas"] = value; } }
        }

        public class FacturasRow : DataRow
        {
            internal FacturasRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Value-type getters cast directly, so reading a column never assigned, which holds
            /// DBNull, throws InvalidCastException; the string getters use as and return null
            /// instead.
            /// </summary>
            public long Idfacturas { get { return (long)this["Idfacturas"]; } set { this["Idfacturas"] = value; } }
            public long RepFacturas { get { return (long)this["RepFacturas"]; } set { this["RepFacturas"] = value; } }
            public string FolioInterno { get { return this["FolioInterno"] as string; } set { this["FolioInterno"] = value; } }
            public string Fecha { get { return this["Fecha"] as string; } set { this["Fecha"] = value; } }
            public string Cliente { get { return this["Cliente"] as string; } set { this["Cliente"] = value; } }
            public string Sucursal { get { return this["Sucursal"] as string; } set { this["Sucursal"] = value; } }
            public string Usuario { get { return this["Usuario"] as string; } set { this["Usuario"] = value; } }
            public decimal Total { get { return (decimal)this["Total"]; } set { this["Total"] = value; } }
            public string IsCancelado { get { return this["IsCancelado"] as string; } set { this["IsCancelado"] = value; } }
        }
    }
}
