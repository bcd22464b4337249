#region Directives


#endregion Directives

namespace pymeClient.BussinessObjects.CobrosProgramados
{
    /// <summary>
    /// Clase para soportar la obtención de los datos del Comprobantes
    /// </summary>
    public class ObjCobroClienteComprobante
    {
        private long idCobroClienteComprobante;
        /// <summary>
        /// Obtiene o establece el identificador del comprobante(documento) del cobro.
        /// </summary>
        public long IdCobroClienteComprobante
        {
            get { return idCobroClienteComprobante; }
            set { idCobroClienteComprobante = value; }
        }

        /// <summary>
        /// TipoComprobante tells which kind of document IdComprobante refers to. The two are read
        /// as a pair, and the class does not check that they match.
        /// </summary>
        private string tipoComprobante;
        /// <summary>
        /// Obtiene o establece el tipo de comprobante factura , nota venta 
        /// </summary>
        public string TipoComprobante
        {
            get { return tipoComprobante; }
            set { tipoComprobante = value; }
        }

    
        private long idComprobante;
        /// <summary>
        /// Obtiene o establece el número de comprobante facturaVenta o nota venta
        /// </summary>
        public long IdComprobante
        {
            get { return idComprobante; }
            set { idComprobante = value; }
        }


        /// <summary>
        /// IdCobro links this document to its cobro, while IdCobroClienteComprobante identifies
        /// this row itself.
        /// </summary>
        private long idCobro;

        /// <summary>
        /// Obtiene o establece el Identificador del cobro.
        /// </summary>
        public long IdCobro
        {
            get { return idCobro; }
            set { idCobro = value; }
        }

        /// <summary>
        /// ImporteTotal is stored as set and not derived from any other field here.
        /// </summary>
        private decimal importeTotal;
        /// <summary>
        /// Obtiene o establece el importe total que se hizo en cobro
        /// </summary>
        public decimal ImporteTotal
        {
            get
            {
                return importeTotal;
            }
            set
            {
                importeTotal = value;
            }
        }

        /// <summary>
        /// Cancellation here is a bool, unlike the string Cancelada used in the sales classes.
        /// </summary>
        private bool isCancelado;
        /// <summary>
        /// Obtiene o establece el valor que indica si el comprobante fue cancelado.
        /// </summary>
        public bool IsCancelado
        {
            get { return isCancelado; }
            set { isCancelado = value; }
        }
    }
}
