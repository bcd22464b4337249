using System;
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// DataSet tipado de los reportes: tablas RepRemisiones, Remision.
    /// </summary>
    public class dsRemisiones : DataSet
    {
        public RepRemisionesDataTable RepRemisiones { get; private set; }
        public RemisionDataTable Remision { get; private set; }

        public dsRemisiones()
        {
            DataSetName = "dsRemisiones";
            RepRemisiones = new RepRemisionesDataTable();
            Tables.Add(RepRemisiones);
            Remision = new RemisionDataTable();
            Tables.Add(Remision);
        }

        public class RepRemisionesDataTable : TablaTipada<RepRemisionesRow>
        {
            public RepRemisionesDataTable() : base("RepRemisiones", "IdRepRemisiones", typeof(long))
            {
            }

            public RepRemisionesRow NewRepRemisionesRow()
            {
                return NuevoRenglon();
            }

            public void AddRepRemisionesRow(RepRemisionesRow row)
            {
                Rows.Add(row);
            }
        }

        public class RepRemisionesRow : RenglonTipado
        {
            public RepRemisionesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdRepRemisiones
            {
                get { return Campo<long>("IdRepRemisiones"); }
                set { this["IdRepRemisiones"] = value; }
            }
        }

        public class RemisionDataTable : TablaTipada<RemisionRow>
        {
            public RemisionDataTable() : base("Remision", "RepRemisiones", typeof(long), "IdRemision", typeof(long), "FechaExpedicion", typeof(string), "Sucursal", typeof(string), "Importe", typeof(decimal), "Saldo", typeof(decimal))
            {
            }

            public RemisionRow NewRemisionRow()
            {
                return NuevoRenglon();
            }

            public void AddRemisionRow(RemisionRow row)
            {
                Rows.Add(row);
            }
        }

        public class RemisionRow : RenglonTipado
        {
            public RemisionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long RepRemisiones
            {
                get { return Campo<long>("RepRemisiones"); }
                set { this["RepRemisiones"] = value; }
            }

            public long IdRemision
            {
                get { return Campo<long>("IdRemision"); }
                set { this["IdRemision"] = value; }
            }

            public string FechaExpedicion
            {
                get { return Campo<string>("FechaExpedicion"); }
                set { this["FechaExpedicion"] = value; }
            }

            public string Sucursal
            {
                get { return Campo<string>("Sucursal"); }
                set { this["Sucursal"] = value; }
            }

            public decimal Importe
            {
                get { return Campo<decimal>("Importe"); }
                set { this["Importe"] = value; }
            }

            public decimal Saldo
            {
                get { return Campo<decimal>("Saldo"); }
                set { this["Saldo"] = value; }
            }
        }
    }
}
