using System;
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// DataSet tipado de los reportes: tablas RepFacturas, Facturas.
    /// </summary>
    public class DataSet1 : DataSet
    {
        public RepFacturasDataTable RepFacturas { get; private set; }
        public FacturasDataTable Facturas { get; private set; }

        public DataSet1()
        {
            DataSetName = "DataSet1";
            RepFacturas = new RepFacturasDataTable();
            Tables.Add(RepFacturas);
            Facturas = new FacturasDataTable();
            Tables.Add(Facturas);
        }

        public class RepFacturasDataTable : TablaTipada<RepFacturasRow>
        {
            public RepFacturasDataTable() : base("RepFacturas", "IdRepFacturas", typeof(long))
            {
            }

            public RepFacturasRow NewRepFacturasRow()
            {
                return NuevoRenglon();
            }

            public void AddRepFacturasRow(RepFacturasRow row)
            {
                Rows.Add(row);
            }
        }

        public class RepFacturasRow : RenglonTipado
        {
            public RepFacturasRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdRepFacturas
            {
                get { return Campo<long>("IdRepFacturas"); }
                set { this["IdRepFacturas"] = value; }
            }
        }

        public class FacturasDataTable : TablaTipada<FacturasRow>
        {
            public FacturasDataTable() : base("Facturas", "Idfacturas", typeof(long), "RepFacturas", typeof(long), "FolioInterno", typeof(string), "Fecha", typeof(string), "Cliente", typeof(string), "Sucursal", typeof(string), "Usuario", typeof(string), "IsCancelado", typeof(string), "Total", typeof(decimal))
            {
            }

            public FacturasRow NewFacturasRow()
            {
                return NuevoRenglon();
            }

            public void AddFacturasRow(FacturasRow row)
            {
                Rows.Add(row);
            }
        }

        public class FacturasRow : RenglonTipado
        {
            public FacturasRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long Idfacturas
            {
                get { return Campo<long>("Idfacturas"); }
                set { this["Idfacturas"] = value; }
            }

            public long RepFacturas
            {
                get { return Campo<long>("RepFacturas"); }
                set { this["RepFacturas"] = value; }
            }

            public string FolioInterno
            {
                get { return Campo<string>("FolioInterno"); }
                set { this["FolioInterno"] = value; }
            }

            public string Fecha
            {
                get { return Campo<string>("Fecha"); }
                set { this["Fecha"] = value; }
            }

            public string Cliente
            {
                get { return Campo<string>("Cliente"); }
                set { this["Cliente"] = value; }
            }

            public string Sucursal
            {
                get { return Campo<string>("Sucursal"); }
                set { this["Sucursal"] = value; }
            }

            public string Usuario
            {
                get { return Campo<string>("Usuario"); }
                set { this["Usuario"] = value; }
            }

            public string IsCancelado
            {
                get { return Campo<string>("IsCancelado"); }
                set { this["IsCancelado"] = value; }
            }

            public decimal Total
            {
                get { return Campo<decimal>("Total"); }
                set { this["Total"] = value; }
            }
        }
    }
}
