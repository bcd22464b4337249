/*
 * Builds the cash-withdrawal report data, with the same column layout as the deposit report.
 * RepRetiro holds the report id, and each Retiro row points back through its RepRetiro column.
 * Tables and typed rows come from TablaTipada, no relation or key is declared, and only Monto and
 * the ids are numeric.
 */
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Reporte de retiros de efectivo: RepRetiro (el reporte) y Retiro (una fila por retiro).
    /// </summary>
    public class dsRetiroEfectivo : DataSet
    {
        public dsRetiroEfectivo()
        {
            DataSetName = "dsRetiroEfectivo";
            // RepRetiro is added first, so it is Tables[0] and Retiro is Tables[1].
            Tables.Add(RepRetiro = new RepRetiroDataTable());
            Tables.Add(Retiro = new RetiroDataTable());
        }

        public RepRetiroDataTable RepRetiro { get; private set; }
        public RetiroDataTable Retiro { get; private set; }

        public class RepRetiroDataTable : TablaTipada<RepRetiroRow>
        {
            public RepRetiroDataTable() : base("RepRetiro", "IdRepRetiro", typeof(long)) { }
            public RepRetiroRow NewRepRetiroRow() { return NuevaFila(); }
            public void AddRepRetiroRow(RepRetiroRow row) { AgregaFila(row); }
        }

        public class RetiroDataTable : TablaTipada<RetiroRow>
        {
            /// <summary>
            /// FechaRetiro and IsCancelado are stored as text, so they are formatted before the row
            /// is filled; Monto stays decimal.
            /// </summary>
            public RetiroDataTable() : base("Retiro", "IdRetiro", typeof(long), "RepRetiro", typeof(long), "FechaRetiro", typeof(string),
                "Descripcion", typeof(string), "Sucursal", typeof(string), "Usuario", typeof(string), "Monto", typeof(decimal),
                "IsCancelado", typeof(string)) { }
            public RetiroRow NewRetiroRow() { return NuevaFila(); }
            public void AddRetiroRow(RetiroRow row) { AgregaFila(row); }
        }

        public class RepRetiroRow : DataRow
        {
            internal RepRetiroRow(DataRowBuilder rb) : base(rb) { }
            public long IdRepRetiro { get { return (long)this["IdRepRetiro"]; } set { this["IdRepRetiro"] = value; } }
        }

        public class RetiroRow : DataRow
        {
            internal RetiroRow(DataRowBuilder rb) : base(rb) { }
            public long IdRetiro { get { return (long)this["IdRetiro"]; } set { this["IdRetiro"] = value; } }
            /// <summary>
            /// Must equal the IdRepRetiro of the header row; no DataRelation enforces it.
            /// </summary>
            public long RepRetiro { get { return (long)this["RepRetiro"]; } set { this["RepRetiro"] = value; } }
            public string FechaRetiro { get { return this["FechaRetiro"] as string; } set { this["FechaRetiro"] = value; } }
            public string Descripcion { get { return this["Descripcion"] as string; } set { this["Descripcion"] = value; } }
            public string Sucursal { get { return this["Sucursal"] as string; } set { this["Sucursal"] = value; } }
            public string Usuario { get { return this["Usuario"] as string; } set { this["Usuario"] = value; } }
            /// <summary>
            /// A direct decimal cast, so reading Monto before it is set throws InvalidCastException
            /// on DBNull.
            /// </summary>
            public decimal Monto { get { return (decimal)this["Monto"]; } set { this["Monto"] = value; } }
            public string IsCancelado { get { return this["IsCancelado"] as string; } set { this["IsCancelado"] = value; } }
        }
    }
}
