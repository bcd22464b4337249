using System;
using System.Data;
using eEmpresaPyME.entities.dataset;

namespace Torrivia.eEmpresaPyMEKernel.entities.dataset
{
    /// <summary>
    /// DataSet tipado de los reportes: tablas Transpasos, Productoenviado.
    /// </summary>
    public class dsTranspaso : DataSet
    {
        public TranspasosDataTable Transpasos { get; private set; }
        public ProductoenviadoDataTable Productoenviado { get; private set; }

        public dsTranspaso()
        {
            DataSetName = "dsTranspaso";
            Transpasos = new TranspasosDataTable();
            Tables.Add(Transpasos);
            Productoenviado = new ProductoenviadoDataTable();
            Tables.Add(Productoenviado);
            Relations.Add("RepTranspaso_Productoenviado", Transpasos.Columns["IdTraspaso"], Productoenviado.Columns["IdTraspaso"]);
        }

        public class TranspasosDataTable : TablaTipada<TranspasosRow>
        {
            public TranspasosDataTable() : base("Transpasos", "IdTraspaso", typeof(long))
            {
            }

            public TranspasosRow NewTranspasosRow()
            {
                return NuevoRenglon();
            }

            public void AddTranspasosRow(TranspasosRow row)
            {
                Rows.Add(row);
            }
        }

        public class TranspasosRow : RenglonTipado
        {
            public TranspasosRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdTraspaso
            {
                get { return Campo<long>("IdTraspaso"); }
                set { this["IdTraspaso"] = value; }
            }
        }

        public class ProductoenviadoDataTable : TablaTipada<ProductoenviadoRow>
        {
            public ProductoenviadoDataTable() : base("Productoenviado", "IdProductoenviado", typeof(long), "IdTraspaso", typeof(long), "Producto", typeof(string), "Cantidad", typeof(string), "CantidadEnviada", typeof(string), "CantidadRecibida", typeof(string), "TotalPrecioCompra", typeof(string), "TotalPrecioCompraIva", typeof(string))
            {
            }

            public ProductoenviadoRow NewProductoenviadoRow()
            {
                return NuevoRenglon();
            }

            public void AddProductoenviadoRow(ProductoenviadoRow row)
            {
                Rows.Add(row);
            }
        }

        public class ProductoenviadoRow : RenglonTipado
        {
            public ProductoenviadoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdProductoenviado
            {
                get { return Campo<long>("IdProductoenviado"); }
                set { this["IdProductoenviado"] = value; }
            }

            public long IdTraspaso
            {
                get { return Campo<long>("IdTraspaso"); }
                set { this["IdTraspaso"] = value; }
            }

            public string Producto
            {
                get { return Campo<string>("Producto"); }
                set { this["Producto"] = value; }
            }

            public string Cantidad
            {
                get { return Campo<string>("Cantidad"); }
                set { this["Cantidad"] = value; }
            }

            public string CantidadEnviada
            {
                get { return Campo<string>("CantidadEnviada"); }
                set { this["CantidadEnviada"] = value; }
            }

            public string CantidadRecibida
            {
                get { return Campo<string>("CantidadRecibida"); }
                set { this["CantidadRecibida"] = value; }
            }

            public string TotalPrecioCompra
            {
                get { return Campo<string>("TotalPrecioCompra"); }
                set { this["TotalPrecioCompra"] = value; }
            }

            public string TotalPrecioCompraIva
            {
                get { return Campo<string>("TotalPrecioCompraIva"); }
                set { this["TotalPrecioCompraIva"] = value; }
            }
        }
    }
}
