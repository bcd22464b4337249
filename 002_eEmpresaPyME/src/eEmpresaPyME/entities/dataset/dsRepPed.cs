using System;
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// DataSet tipado de los reportes: tablas RepPedido, Pedido.
    /// </summary>
    public class dsRepPed : DataSet
    {
        public RepPedidoDataTable RepPedido { get; private set; }
        public PedidoDataTable Pedido { get; private set; }

        public dsRepPed()
        {
            DataSetName = "dsRepPed";
            RepPedido = new RepPedidoDataTable();
            Tables.Add(RepPedido);
            Pedido = new PedidoDataTable();
            Tables.Add(Pedido);
        }

        public class RepPedidoDataTable : TablaTipada<RepPedidoRow>
        {
            public RepPedidoDataTable() : base("RepPedido", "IdRepPedido", typeof(long))
            {
            }

            public RepPedidoRow NewRepPedidoRow()
            {
                return NuevoRenglon();
            }

            public void AddRepPedidoRow(RepPedidoRow row)
            {
                Rows.Add(row);
            }
        }

        public class RepPedidoRow : RenglonTipado
        {
            public RepPedidoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdRepPedido
            {
                get { return Campo<long>("IdRepPedido"); }
                set { this["IdRepPedido"] = value; }
            }
        }

        public class PedidoDataTable : TablaTipada<PedidoRow>
        {
            public PedidoDataTable() : base("Pedido", "IdPedido", typeof(long), "FechaExpedicion", typeof(string), "Sucursal", typeof(string), "Total", typeof(decimal), "Saldo", typeof(decimal))
            {
            }

            public PedidoRow NewPedidoRow()
            {
                return NuevoRenglon();
            }

            public void AddPedidoRow(PedidoRow row)
            {
                Rows.Add(row);
            }
        }

        public class PedidoRow : RenglonTipado
        {
            public PedidoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdPedido
            {
                get { return Campo<long>("IdPedido"); }
                set { this["IdPedido"] = value; }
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

            public decimal Total
            {
                get { return Campo<decimal>("Total"); }
                set { this["Total"] = value; }
            }

            public decimal Saldo
            {
                get { return Campo<decimal>("Saldo"); }
                set { this["Saldo"] = value; }
            }
        }
    }
}
