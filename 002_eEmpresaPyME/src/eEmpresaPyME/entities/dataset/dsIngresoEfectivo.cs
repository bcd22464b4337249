/*
 * Builds the cash-deposit report data. RepIngreso holds the report id, and each Ingreso row refers
 * to it through its RepIngreso column. Both tables are TablaTipada subclasses, so columns are
 * created from name/type pairs and NewIngresoRow returns typed rows. No relation or key is
 * declared; the date and cancel flag are text, and only Monto is numeric.
 */
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Reporte de ingresos de efectivo: RepIngreso (el reporte) e Ingreso (una fila por ingreso).
    /// </summary>
    public class dsIngresoEfectivo : DataSet
    {
        public dsIngresoEfectivo()
        {
            DataSetName = "dsIngresoEfectivo";
            // The header table is added first, so RepIngreso is Tables[0] and Ingreso is
            // Tables[1].
            Tables.Add(RepIngreso = new RepIngresoDataTable());
            Tables.Add(Ingreso = new IngresoDataTable());
        }

        public RepIngresoDataTable RepIngreso { get; private set; }
        public IngresoDataTable Ingreso { get; private set; }

        public class RepIngresoDataTable : TablaTipada<RepIngresoRow>
        {
            public RepIngresoDataTable() : base("RepIngreso", "IdRepIngreso", typeof(long)) { }
            public RepIngresoRow NewRepIngresoRow() { return NuevaFila(); }
            public void AddRepIngresoRow(RepIngresoRow row) { AgregaFila(row); }
        }

        public class IngresoDataTable : TablaTipada<IngresoRow>
        {
            /// <summary>
            /// FechaIngreso and IsCancelado are strings, so they must be formatted before filling;
            /// Monto is the only decimal column besides the ids.
            /// </summary>
            public IngresoDataTable() : base("Ingreso", "IdIngreso", typeof(long), "RepIngreso", typeof(long), "FechaIngreso", typeof(string),
                "Descripcion", typeof(string), "Sucursal", typeof(string), "Usuario", typeof(string), "Monto", typeof(decimal),
                "IsCancelado", typeof(string)) { }
            public IngresoRow NewIngresoRow() { return NuevaFila(); }
            public void AddIngresoRow(IngresoRow row) { AgregaFila(row); }
        }

        public class RepIngresoRow : DataRow
        {
            /// <summary>
            /// Internal constructor; rows come from NewRepIngresoRow through TablaTipada's
            /// reflection.
            /// </summary>
            internal RepIngresoRow(DataRowBuilder rb) : base(rb) { }
            public long IdRepIngreso { get { return (long)this["IdRepIngreso"]; } set { this["IdRepIngreso"] = value; } }
        }

        public class IngresoRow : DataRow
        {
            internal IngresoRow(DataRowBuilder rb) : base(rb) { }
            public long IdIngreso { get { return (long)this["IdIngreso"]; } set { this["IdIngreso"] = value; } }
            /// <summary>
            /// Must hold the IdRepIngreso of the header row; nothing enforces it.
            /// </summary>
            public long RepIngreso { get { return (long)this["RepIngreso"]; } set { this["RepIngreso"] = value; } }
            public string FechaIngreso { get { return this["FechaIngreso"] as string; } set { this["FechaIngreso"] = value; } }
            public string Descripcion { get { return this["Descripcion"] as string; } set { this["Descripcion"] = value; } }
            public string Sucursal { get { return this["Sucursal"] as string; } set { this["Sucursal"] = value; } }
            public string Usuario { get { return this["Usuario"] as string; } set { this["Usuario"] = value; } }
            /// <summary>
            /// A direct decimal cast, so reading Monto while it is DBNull throws
            /// InvalidCastException.
            /// </summary>
            public decimal Monto { get { return (decimal)this["Monto"]; } set { this["Monto"] = value; } }
            public string IsCancelado { get { return this["IsCancelado"] as string; } set { this["IsCancelado"] = value; } }
        }
    }
}
