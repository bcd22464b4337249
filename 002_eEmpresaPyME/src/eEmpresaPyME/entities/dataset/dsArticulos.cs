using System;
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// DataSet tipado de los reportes: tablas Factura, ArticulosTable.
    /// </summary>
    public class dsArticulos : DataSet
    {
        public FacturaDataTable Factura { get; private set; }
        public ArticulosTableDataTable ArticulosTable { get; private set; }

        public dsArticulos()
        {
            DataSetName = "dsArticulos";
            Factura = new FacturaDataTable();
            Tables.Add(Factura);
            ArticulosTable = new ArticulosTableDataTable();
            Tables.Add(ArticulosTable);
        }

        public class FacturaDataTable : TablaTipada<FacturaRow>
        {
            public FacturaDataTable() : base("Factura", "id", typeof(long))
            {
            }

            public FacturaRow NewFacturaRow()
            {
                return NuevoRenglon();
            }

            public void AddFacturaRow(FacturaRow row)
            {
                Rows.Add(row);
            }
        }

        public class FacturaRow : RenglonTipado
        {
            public FacturaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long id
            {
                get { return Campo<long>("id"); }
                set { this["id"] = value; }
            }
        }

        public class ArticulosTableDataTable : TablaTipada<ArticulosTableRow>
        {
            public ArticulosTableDataTable() : base("ArticulosTable", "IdFactura", typeof(long), "Codigo", typeof(string), "Cantidad", typeof(string), "Unidad", typeof(string), "Descripcion", typeof(string), "PrecioUnitario", typeof(decimal), "Importe", typeof(decimal), "TipoIva", typeof(string), "TotalIva", typeof(decimal))
            {
            }

            public ArticulosTableRow NewArticulosTableRow()
            {
                return NuevoRenglon();
            }

            public void AddArticulosTableRow(ArticulosTableRow row)
            {
                Rows.Add(row);
            }
        }

        public class ArticulosTableRow : RenglonTipado
        {
            public ArticulosTableRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdFactura
            {
                get { return Campo<long>("IdFactura"); }
                set { this["IdFactura"] = value; }
            }

            public string Codigo
            {
                get { return Campo<string>("Codigo"); }
                set { this["Codigo"] = value; }
            }

            public string Cantidad
            {
                get { return Campo<string>("Cantidad"); }
                set { this["Cantidad"] = value; }
            }

            public string Unidad
            {
                get { return Campo<string>("Unidad"); }
                set { this["Unidad"] = value; }
            }

            public string Descripcion
            {
                get { return Campo<string>("Descripcion"); }
                set { this["Descripcion"] = value; }
            }

            public decimal PrecioUnitario
            {
                get { return Campo<decimal>("PrecioUnitario"); }
                set { this["PrecioUnitario"] = value; }
            }

            public decimal Importe
            {
                get { return Campo<decimal>("Importe"); }
                set { this["Importe"] = value; }
            }

            public string TipoIva
            {
                get { return Campo<string>("TipoIva"); }
                set { this["TipoIva"] = value; }
            }

            public decimal TotalIva
            {
                get { return Campo<decimal>("TotalIva"); }
                set { this["TotalIva"] = value; }
            }
        }
    }
}
