/*
 * Builds a typed DataSet in code with two tables. RepRotacion has a single long IdRepRotacion
 * column. Rotacion has a long IdRotacion column and six string columns whose values are already
 * formatted as text. Each table class passes its name and its column name and type pairs to
 * TablaTipada and wraps that base class's row factory and add methods. Each row class reads and
 * writes its columns by name.
 */
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Rotación de productos: RepRotacion (el reporte) y Rotacion (una fila por producto, ya con su texto).
    /// </summary>
    public class dsRotacion : DataSet
    {
        public dsRotacion()
        {
            // Each table property is set in the same statement that adds its table, so both
            // properties are filled once the constructor ends.
            DataSetName = "dsRotacion";
            Tables.Add(RepRotacion = new RepRotacionDataTable());
            Tables.Add(Rotacion = new RotacionDataTable());
        }

        public RepRotacionDataTable RepRotacion { get; private set; }
        public RotacionDataTable Rotacion { get; private set; }

        public class RepRotacionDataTable : TablaTipada<RepRotacionRow>
        {
            public RepRotacionDataTable() : base("RepRotacion", "IdRepRotacion", typeof(long)) { }
            public RepRotacionRow NewRepRotacionRow() { return NuevaFila(); }
            public void AddRepRotacionRow(RepRotacionRow row) { AgregaFila(row); }
        }

        public class RotacionDataTable : TablaTipada<RotacionRow>
        {
            /// <summary>
            /// After the table name, column names and types alternate in pairs. The Utliidad
            /// spelling here must match the row accessor below, because rows look their columns up
            /// by that exact string.
            /// </summary>
            public RotacionDataTable() : base("Rotacion", "IdRotacion", typeof(long), "Descripcion", typeof(string), "UltCompra", typeof(string),
                "CantidadDisp", typeof(string), "PromedioVenta", typeof(string), "Utliidad", typeof(string), "Sugerencia", typeof(string)) { }
            public RotacionRow NewRotacionRow() { return NuevaFila(); }
            public void AddRotacionRow(RotacionRow row) { AgregaFila(row); }
        }

        public class RepRotacionRow : DataRow
        {
            internal RepRotacionRow(DataRowBuilder rb) : base(rb) { }
            public long IdRepRotacion { get { return (long)this["IdRepRotacion"]; } set { this["IdRepRotacion"] = value; } }
        }

        public class RotacionRow : DataRow
        {
            internal RotacionRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Unboxing to long throws when the cell holds DBNull. The string accessors below
            /// return null in that case because they use as.
            /// </summary>
            public long IdRotacion { get { return (long)this["IdRotacion"]; } set { this["IdRotacion"] = value; } }
            public string Descripcion { get { return this["Descripcion"] as string; } set { this["Descripcion"] = value; } }
            public string UltCompra { get { return this["UltCompra"] as string; } set { this["UltCompra"] = value; } }
            public string CantidadDisp { get { return this["CantidadDisp"] as string; } set { this["CantidadDisp"] = value; } }
            public string PromedioVenta { get { return this["PromedioVenta"] as string; } set { this["PromedioVenta"] = value; } }
            public string Utliidad { get { return this["Utliidad"] as string; } set { this["Utliidad"] = value; } }
            public string Sugerencia { get { return this["Sugerencia"] as string; } set { this["Sugerencia"] = value; } }
        }
    }
}
