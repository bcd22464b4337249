/*
 * Stores one purchase-history row as fourteen private fields exposed through get/set pairs: ids,
 * product and supplier text, a date, quantities and amounts. The accessors only read or write
 * their field, so no amount is derived from another and no value is checked. A new object holds 0
 * in numeric members, null in strings and DateTime.MinValue in FechaCompra until the code that
 * fills it assigns each one.
 */
using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Esta clase crea los objetos que seran devueltos por la clase de los repportes
    /// </summary>
    public class ObjHistorialCompras
    {
        /// <summary>
        /// A long that reads 0 until set, and is unrelated in code to idCompra at the end of the
        /// list.
        /// </summary>
        private long superCompra;
        private string tipoCompra;
        private string rfcProveedor;
        private string codigoProducto;
        private DateTime fechaCompra;
        /// <summary>
        /// codigoCompra is text while idCompra is a long; both exist side by side and nothing keeps
        /// them matched.
        /// </summary>
        private string codigoCompra;
        private string nombreProducto;
        private string nombreProveedor;
        /// <summary>
        /// Quantities are decimals, so fractional amounts are stored exactly; cantidadEnExistencia
        /// is kept apart from cantidadComprada and is neither reduced nor computed here.
        /// </summary>
        private decimal cantidadComprada;
        private decimal cantidadEnExistencia;
        /// <summary>
        /// importeCompra, subTotal and importeImpuestos are three separate values: with subTotal
        /// 100 and importeImpuestos 16, importeCompra still reads 0 unless it is set too.
        /// </summary>
        private decimal importeCompra;
        private decimal subTotal;
        private decimal importeImpuestos;
        private long idCompra;

        #region Getters / Setters
        /// <summary>
        /// Block-bodied accessors that only read or write the matching field; adding checks here
        /// would affect every caller that assigns these members.
        /// </summary>
        public long SuperCompra
        {
            get
            {
                return superCompra;
            }

            set
            {
                superCompra = value;
            }
        }

        public string TipoCompra
        {
            get
            {
                return tipoCompra;
            }

            set
            {
                tipoCompra = value;
            }
        }

        public string RfcProveedor
        {
            get
            {
                return rfcProveedor;
            }

            set
            {
                rfcProveedor = value;
            }
        }

        public string CodigoProducto
        {
            get
            {
                return codigoProducto;
            }

            set
            {
                codigoProducto = value;
            }
        }

        public DateTime FechaCompra
        {
            get
            {
                return fechaCompra;
            }

            set
            {
                fechaCompra = value;
            }
        }

        public string CodigoCompra
        {
            get
            {
                return codigoCompra;
            }

            set
            {
                codigoCompra = value;
            }
        }

        public string NombreProducto
        {
            get
            {
                return nombreProducto;
            }

            set
            {
                nombreProducto = value;
            }
        }

        public string NombreProveedor
        {
            get
            {
                return nombreProveedor;
            }

            set
            {
                nombreProveedor = value;
            }
        }

        public decimal CantidadComprada
        {
            get
            {
                return cantidadComprada;
            }

            set
            {
                cantidadComprada = value;
            }
        }

        public decimal CantidadEnExistencia
        {
            get
            {
                return cantidadEnExistencia;
            }

            set
            {
                cantidadEnExistencia = value;
            }
        }

        public decimal ImporteCompra
        {
            get
            {
                return importeCompra;
            }

            set
            {
                importeCompra = value;
            }
        }

        public decimal SubTotal
        {
            get
            {
                return subTotal;
            }

            set
            {
                subTotal = value;
            }
        }

        public decimal ImporteImpuestos
        {
            get
            {
                return importeImpuestos;
            }

            set
            {
                importeImpuestos = value;
            }
        }

        public long IdCompra
        {
            get
            {
                return idCompra;
            }

            set
            {
                idCompra = value;
            }
        }
        #endregion
    }
}
