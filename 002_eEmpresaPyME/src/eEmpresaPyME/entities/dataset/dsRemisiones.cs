/*
 * Builds the data for a customer's credit-note report. RepRemisiones carries the report id, and
 * each Remision row links to it through its RepRemisiones column. Both tables derive from
 * TablaTipada, which builds the columns and typed rows; no relation or key is declared, so the
 * link rests on matching values only.
 */
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Notas de venta a crédito de un cliente (reporte de deuda): RepRemisiones (el reporte) y Remision.
    /// </summary>
    public class dsRemisiones : DataSet
    {
        public dsRemisiones()
        {
            DataSetName = "dsRemisiones";
            // The header table is added first: RepRemisiones is Tables[0] and Remision is
            // Tables[1].
            Tables.Add(RepRemisiones = new RepRemisionesDataTable());
            Tables.Add(Remision = new RemisionDataTable());
        }

        public RepRemisionesDataTable RepRemisiones { get; private set; }
        public RemisionDataTable Remision { get; private set; }

        public class RepRemisionesDataTable : TablaTipada<RepRemisionesRow>
        {
            public RepRemisionesDataTable() : base("RepRemisiones", "IdRepRemisiones", typeof(long)) { }
            public RepRemisionesRow NewRepRemisionesRow() { return NuevaFila(); }
            public void AddRepRemisionesRow(RepRemisionesRow row) { AgregaFila(row); }
        }

        public class RemisionDataTable : TablaTipada<RemisionRow>
        {
            /// <summary>
            /// Importe and Saldo are separate decimal columns; nothing here derives the balance
            /// from the amount, so both must be filled.
            /// </summary>
            public RemisionDataTable() : base("Remision", "IdRemision", typeof(long), "RepRemisiones", typeof(long),
                "FechaExpedicion", typeof(string), "Sucursal", typeof(string), "Importe", typeof(decimal), "Saldo", typeof(decimal)) { }
            public RemisionRow NewRemisionRow() { return NuevaFila(); }
            public void AddRemisionRow(RemisionRow row) { AgregaFila(row); }
        }

        public class RepRemisionesRow : DataRow
        {
            internal RepRemisionesRow(DataRowBuilder rb) : base(rb) { }
            public long IdRepRemisiones { get { return (long)this["IdRepRemisiones"]; } set { this["IdRepRemisiones"] = value; } }
        }

        public class RemisionRow : DataRow
        {
            internal RemisionRow(DataRowBuilder rb) : base(rb) { }
            public long IdRemision { get { return (long)this["IdRemision"]; } set { this["IdRemision"] = value; } }
            /// <summary>
            /// Holds the IdRepRemisiones of the header row; nothing checks the match.
            /// </summary>
            public long RepRemisiones { get { return (long)this["RepRemisiones"]; } set { this["RepRemisiones"] = value; } }
            public string FechaExpedicion { get { return this["FechaExpedicion"] as string; } set { this["FechaExpedicion"] = value; } }
            public string Sucursal { get { return this["Sucursal"] as string; } set { this["Sucursal"] = value; } }
            public decimal Importe { get { return (decimal)this["Importe"]; } set { this["Importe"] = value; } }
            /// <summary>
            /// Decimal getters cast directly and throw InvalidCastException on DBNull;
            /// FechaExpedicion and Sucursal return null instead.
            /// </summary>
            public decimal Saldo { get { return (decimal)this["Saldo"]; } set { this["Saldo"] = value; } }
        }
    }
}
