/*
 * Builds a two-table DataSet for a transfer and the products sent in it, linked parent to child
 * through IdTraspaso. The constructor creates both tables and stores them in the typed properties.
 * Only after that does it add the relation, because the relation needs both columns to exist
 * already. The nested table classes pass row creation and insertion on to the TablaTipada base.
 */
using System.Data;
using eEmpresaPyME.entities.dataset;

namespace Torrivia.eEmpresaPyMEKernel.entities.dataset
{
    /// <summary>
    /// Un traspaso entre almacenes: Transpasos (el traspaso) y Productoenviado (sus productos), unidos por la
    /// relación RepTranspaso_Productoenviado.
    /// </summary>
    public class dsTranspaso : DataSet
    {
        public dsTranspaso()
        {
            DataSetName = "dsTranspaso";
            Tables.Add(Transpasos = new TranspasosDataTable());
            Tables.Add(Productoenviado = new ProductoenviadoDataTable());
            // DataRelationCollection.Add with two columns also creates constraints: IdTraspaso
            // must be unique in Transpasos, and a Productoenviado row whose IdTraspaso matches no
            // transfer is rejected.
            Relations.Add("RepTranspaso_Productoenviado", Transpasos.Columns["IdTraspaso"], Productoenviado.Columns["IdTraspaso"]);
        }

        public TranspasosDataTable Transpasos { get; private set; }
        public ProductoenviadoDataTable Productoenviado { get; private set; }

        public class TranspasosDataTable : TablaTipada<TranspasosRow>
        {
            public TranspasosDataTable() : base("Transpasos", "IdTraspaso", typeof(long)) { }
            public TranspasosRow NewTranspasosRow() { return NuevaFila(); }
            public void AddTranspasosRow(TranspasosRow row) { AgregaFila(row); }
        }

        public class ProductoenviadoDataTable : TablaTipada<ProductoenviadoRow>
        {
            /// <summary>
            /// The base receives the table name followed by column name and type pairs; quantities
            /// and totals are declared as strings, so any arithmetic on them must parse first.
            /// </summary>
            public ProductoenviadoDataTable() : base("Productoenviado", "IdProductoenviado", typeof(long), "IdTraspaso", typeof(long),
                "Producto", typeof(string), "Cantidad", typeof(string), "CantidadEnviada", typeof(string), "CantidadRecibida", typeof(string),
                "TotalPrecioCompra", typeof(string), "TotalPrecioCompraIva", typeof(string)) { }
            public ProductoenviadoRow NewProductoenviadoRow() { return NuevaFila(); }
            public void AddProductoenviadoRow(ProductoenviadoRow row) { AgregaFila(row); }
        }

        public class TranspasosRow : DataRow
        {
            internal TranspasosRow(DataRowBuilder rb) : base(rb) { }
        }

        public class ProductoenviadoRow : DataRow
        {
            internal ProductoenviadoRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
