using System;
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// DataSet tipado de los reportes: tablas RepIngreso, Ingreso.
    /// </summary>
    public class dsIngresoEfectivo : DataSet
    {
        public RepIngresoDataTable RepIngreso { get; private set; }
        public IngresoDataTable Ingreso { get; private set; }

        public dsIngresoEfectivo()
        {
            DataSetName = "dsIngresoEfectivo";
            RepIngreso = new RepIngresoDataTable();
            Tables.Add(RepIngreso);
            Ingreso = new IngresoDataTable();
            Tables.Add(Ingreso);
        }

        public class RepIngresoDataTable : TablaTipada<RepIngresoRow>
        {
            public RepIngresoDataTable() : base("RepIngreso", "IdRepIngreso", typeof(long))
            {
            }

            public RepIngresoRow NewRepIngresoRow()
            {
                return NuevoRenglon();
            }

            public void AddRepIngresoRow(RepIngresoRow row)
            {
                Rows.Add(row);
            }
        }

        public class RepIngresoRow : RenglonTipado
        {
            public RepIngresoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdRepIngreso
            {
                get { return Campo<long>("IdRepIngreso"); }
                set { this["IdRepIngreso"] = value; }
            }
        }

        public class IngresoDataTable : TablaTipada<IngresoRow>
        {
            public IngresoDataTable() : base("Ingreso", "IdIngreso", typeof(long), "RepIngreso", typeof(long), "IsCancelado", typeof(string), "Descripcion", typeof(string), "Monto", typeof(decimal), "Sucursal", typeof(string), "FechaIngreso", typeof(string), "Usuario", typeof(string))
            {
            }

            public IngresoRow NewIngresoRow()
            {
                return NuevoRenglon();
            }

            public void AddIngresoRow(IngresoRow row)
            {
                Rows.Add(row);
            }
        }

        public class IngresoRow : RenglonTipado
        {
            public IngresoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdIngreso
            {
                get { return Campo<long>("IdIngreso"); }
                set { this["IdIngreso"] = value; }
            }

            public long RepIngreso
            {
                get { return Campo<long>("RepIngreso"); }
                set { this["RepIngreso"] = value; }
            }

            public string IsCancelado
            {
                get { return Campo<string>("IsCancelado"); }
                set { this["IsCancelado"] = value; }
            }

            public string Descripcion
            {
                get { return Campo<string>("Descripcion"); }
                set { this["Descripcion"] = value; }
            }

            public decimal Monto
            {
                get { return Campo<decimal>("Monto"); }
                set { this["Monto"] = value; }
            }

            public string Sucursal
            {
                get { return Campo<string>("Sucursal"); }
                set { this["Sucursal"] = value; }
            }

            public string FechaIngreso
            {
                get { return Campo<string>("FechaIngreso"); }
                set { this["FechaIngreso"] = value; }
            }

            public string Usuario
            {
                get { return Campo<string>("Usuario"); }
                set { this["Usuario"] = value; }
            }
        }
    }
}
