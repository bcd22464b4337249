using System;
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// DataSet tipado de los reportes: tablas RepRetiro, Retiro.
    /// </summary>
    public class dsRetiroEfectivo : DataSet
    {
        public RepRetiroDataTable RepRetiro { get; private set; }
        public RetiroDataTable Retiro { get; private set; }

        public dsRetiroEfectivo()
        {
            DataSetName = "dsRetiroEfectivo";
            RepRetiro = new RepRetiroDataTable();
            Tables.Add(RepRetiro);
            Retiro = new RetiroDataTable();
            Tables.Add(Retiro);
        }

        public class RepRetiroDataTable : TablaTipada<RepRetiroRow>
        {
            public RepRetiroDataTable() : base("RepRetiro", "IdRepRetiro", typeof(long))
            {
            }

            public RepRetiroRow NewRepRetiroRow()
            {
                return NuevoRenglon();
            }

            public void AddRepRetiroRow(RepRetiroRow row)
            {
                Rows.Add(row);
            }
        }

        public class RepRetiroRow : RenglonTipado
        {
            public RepRetiroRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdRepRetiro
            {
                get { return Campo<long>("IdRepRetiro"); }
                set { this["IdRepRetiro"] = value; }
            }
        }

        public class RetiroDataTable : TablaTipada<RetiroRow>
        {
            public RetiroDataTable() : base("Retiro", "IdRetiro", typeof(long), "RepRetiro", typeof(long), "IsCancelado", typeof(string), "Descripcion", typeof(string), "Monto", typeof(decimal), "Sucursal", typeof(string), "FechaRetiro", typeof(string), "Usuario", typeof(string))
            {
            }

            public RetiroRow NewRetiroRow()
            {
                return NuevoRenglon();
            }

            public void AddRetiroRow(RetiroRow row)
            {
                Rows.Add(row);
            }
        }

        public class RetiroRow : RenglonTipado
        {
            public RetiroRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdRetiro
            {
                get { return Campo<long>("IdRetiro"); }
                set { this["IdRetiro"] = value; }
            }

            public long RepRetiro
            {
                get { return Campo<long>("RepRetiro"); }
                set { this["RepRetiro"] = value; }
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

            public string FechaRetiro
            {
                get { return Campo<string>("FechaRetiro"); }
                set { this["FechaRetiro"] = value; }
            }

            public string Usuario
            {
                get { return Campo<string>("Usuario"); }
                set { this["Usuario"] = value; }
            }
        }
    }
}
