/*
 * Builds the data for a customer's credit-order report with the tables RepPedido and Pedido.
 * Unlike the other report sets, Pedido has no column holding IdRepPedido, so nothing ties an order
 * row to a report row. Both tables come from TablaTipada, which creates the columns and typed
 * rows.
 */
using System.Data;

namespace eEmpresaPyME.entities.dataset
{
    /// <summary>
    /// Pedidos a crédito de un cliente (reporte de deuda): RepPedido (el reporte) y Pedido.
    /// </summary>
    public class dsRepPed : DataSet
    {
        public dsRepPed()
        {
            DataSetName = "dsRepPed";
            // RepPedido is added first, becoming Tables[0], and Pedido becomes Tables[1].
            Tables.Add(RepPedido = new RepPedidoDataTable());
            Tables.Add(Pedido = new PedidoDataTable());
        }

        public RepPedidoDataTable RepPedido { get; private set; }
        public PedidoDataTable Pedido { get; private set; }

        public class RepPedidoDataTable : TablaTipada<RepPedidoRow>
        {
            public RepPedidoDataTable() : base("RepPedido", "IdRepPedido", typeof(long)) { }
            public RepPedidoRow NewRepPedidoRow() { return NuevaFila(); }
            public void AddRepPedidoRow(RepPedidoRow row) { AgregaFila(row); }
        }

        public class PedidoDataTable : TablaTipada<PedidoRow>
        {
            /// <summary>
            /// Five name/type pairs; the date is text, while Total and Saldo are decimal and stored
            /// as given.
            /// </summary>
            public PedidoDataTable() : base("Pedido", "IdPedido", typeof(long), "FechaExpedicion", typeof(string),
                "Sucursal", typeof(string), "Total", typeof(decimal), "Saldo", typeof(decimal)) { }
            public PedidoRow NewPedidoRow() { return NuevaFila(); }
            public void AddPedidoRow(PedidoRow row) { AgregaFila(row); }
        }

        public class RepPedidoRow : DataRow
        {
            internal RepPedidoRow(DataRowBuilder rb) : base(rb) { }
            public long IdRepPedido { get { return (long)this["IdRepPedido"]; } set { this["IdRepPedido"] = value; } }
        }

        public class PedidoRow : DataRow
        {
            internal PedidoRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Value-type getters cast directly, so IdPedido, Total and Saldo throw
            /// InvalidCastException while they hold DBNull.
            /// </summary>
            public long IdPedido { get { return (long)this["IdPedido"]; } set { this["IdPedido"] = value; } }
            public string FechaExpedicion { get { return this["FechaExpedicion"] as string; } set { this["FechaExpedicion"] = value; } }
            public string Sucursal { get { return this["Sucursal"] as string; } set { this["Sucursal"] = value; } }
            public decimal Total { get { return (decimal)this["Total"]; } set { this["Total"] = value; } }
            public decimal Saldo { get { return (decimal)this["Saldo"]; } set { this["Saldo"] = value; } }
        }
    }
}
