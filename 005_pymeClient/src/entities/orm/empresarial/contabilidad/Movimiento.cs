/*
 * Models one accounting movement within an Asiento: account, amount, direction (cargo or abono),
 * description, state flags, currency and exchange rate. It also carries payment details, linked
 * vouchers and fields describing a linked CFDI or model. The amount lives in one field, importe;
 * ImporteCargo and ImporteAbono are views over it chosen by TipoMovimiento, and their setters also
 * set the direction. The constructor makes six detail lists non-null, while
 * ListaMovimientosModelos starts null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using entities.orm.empresarial.contabilidad;
using entities.orm.empresarial;
using pymeClient.entities.orm.empresarial;
using pymeClient.entities.orm.empresarial.contabilidad;

namespace entities.orm.empresarial.contabilidad
{
    [Obfuscation(Exclude = true)]
    public class Movimiento
    {
        /// <summary>
        /// Allocates an empty list for each of the six detail collections, so callers can Add
        /// without a null check. Assigning null through a setter undoes this.
        /// </summary>
        public Movimiento()
            : base()
        {
            Cheques = new List<MetodoPagoDetalle>();
            Transferencias = new List<MetodoPagoDetalle>();
            Cfdis = new List<MovimientoComprobante>();
            CfdCbb = new List<MovimientoComprobante>();
            ComprobantesExtranjeros = new List<MovimientoComprobante>();
            OtroMetodoPago = new List<MetodoPagoDetalle>();
        }

        #region Members
        private long idMovimiento;
        private Cuenta cuenta;
        private Decimal importe;
        private String descripcion;
        private Boolean isEliminado;
        private Boolean isCerrado;
        private Asiento poliza;
        private TypeMovimiento tipoMovimiento;
        /// <summary>
        /// importeCargo and importeAbono only record the last value passed to each setter. The
        /// getters never read them and return importe instead.
        /// </summary>
        private Decimal importeCargo;
        private Decimal importeAbono;
        private string uiddCFDI;
        //Poliza Multimoneda
        private String moneda;
        /// <summary>
        /// TipoCambio defaults to zero, and nothing here converts Importe with it.
        /// </summary>
        private Decimal tipoCambio;
        //fin de poliza Multimoneda
        private String numeroCuenta;
        private List<MetodoPagoDetalle> cheques;
        private List<MetodoPagoDetalle> transferencias;
        private List<MovimientoComprobante> cfdis;
        private List<MovimientoComprobante> cfd_cbb;
        private List<MovimientoComprobante> comprobantes_Extranjeros;
        private List<MetodoPagoDetalle> otro_Metodo_Pago;
        //detalles de poliza desde el item de pv
        private TypeElementCFDI elementCfdi;
        /// <summary>
        /// IsMovimientoModeloCfdi, RfcCfdi, CodigoItemCfdi, IsNominaCfdi and MetodoPagoCfdi are
        /// plain values. Nothing in this class reads them to fill the account or amount.
        /// </summary>
        private Boolean isMovimientoModeloCfdi;
        private string rfcCfdi;
        private String codigoItemCfdi;
        private Boolean isNominaCfdi;
        private String metodoPagoCfdi;
        //polizas con los movilientos de un modelo
        private List<PolizaModeloV2> listaMovimientosModelos;
        /// <summary>
        /// A numeric link. ListaMovimientosModelos is not created by the constructor, so it stays
        /// null until assigned.
        /// </summary>
        private long idMovimientoModelo;
        private bool isComprobanteEmitido;
        /// <summary>
        /// TipoCfdi is free text, and IsComprobanteEmitido and IsResumida are plain flags with no
        /// effect inside this class.
        /// </summary>
        private string tipoCfdi;
        private bool isResumida;

        #endregion

        #region Properties

        public long IdMovimiento
        {
            get { return idMovimiento; }
            set { idMovimiento = value; }
        }

        public Cuenta Cuenta
        {
            get { return cuenta; }
            set { cuenta = value; }
        }

        public decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }

        public String Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public Boolean IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public Boolean IsCerrado
        {
            get { return isCerrado; }
            set { isCerrado = value; }
        }

        public Asiento Poliza
        {
            get { return poliza; }
            set { poliza = value; }
        }

        /// <summary>
        /// Changing TipoMovimiento alone moves the existing importe from one getter to the other
        /// without touching the amount.
        /// </summary>
        public TypeMovimiento TipoMovimiento
        {
            get { return tipoMovimiento; }
            set { tipoMovimiento = value; }
        }

        /// <summary>
        /// Returns importe only when TipoMovimiento is Cargo, and 0 otherwise. Setting it switches
        /// TipoMovimiento to Cargo and overwrites importe, so whichever of ImporteCargo or
        /// ImporteAbono is assigned last wins. For example, ImporteCargo = 100 then ImporteAbono =
        /// 0 leaves TipoMovimiento Abono, importe 0, and both getters returning 0. Code that sets
        /// both properties must set the zero side first.
        /// </summary>
        public decimal ImporteCargo
        {
            get
            {
                if (TipoMovimiento == TypeMovimiento.Cargo)
                    return importe;
                return 0;
            }
            set
            {
                TipoMovimiento = TypeMovimiento.Cargo;
                importeCargo = value;
                importe = importeCargo;
            }
        }

        /// <summary>
        /// Mirror of ImporteCargo for Abono. ImporteAbono = 250 sets TipoMovimiento to Abono and
        /// importe to 250; ImporteCargo then reads 0 and ImporteAbono reads 250. Setting Importe
        /// directly does not change TipoMovimiento.
        /// </summary>
        public decimal ImporteAbono
        {
            get
            {
                if (TipoMovimiento == TypeMovimiento.Abono)
                    return importe;
                return 0;
            }
            set
            {
                TipoMovimiento = TypeMovimiento.Abono;
                importeAbono = value;
                importe = importeAbono;
            }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can read or write this value.
        /// </summary>
        internal String UiddCFDI
        {
            get { return uiddCFDI; }
            set { uiddCFDI = value; }
        }

        public string Moneda
        {
            get { return moneda; }
            set { moneda = value; }
        }

        public decimal TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }


        public string NumeroCuenta
        {
            get { return numeroCuenta; }
            set { numeroCuenta = value; }
        }

        /// <summary>
        /// Cheques, Transferencias and OtroMetodoPago share the MetodoPagoDetalle type. The list an
        /// entry sits in is the only thing that tells them apart.
        /// </summary>
        public List<MetodoPagoDetalle> Cheques
        {
            get { return cheques; }
            set { cheques = value; }
        }

        public List<MetodoPagoDetalle> Transferencias
        {
            get { return transferencias; }
            set { transferencias = value; }
        }

        /// <summary>
        /// Cfdis, CfdCbb and ComprobantesExtranjeros likewise share MovimientoComprobante and
        /// differ only by the list that holds them.
        /// </summary>
        public List<MovimientoComprobante> Cfdis
        {
            get { return cfdis; }
            set { cfdis = value; }
        }

        public List<MovimientoComprobante> CfdCbb
        {
            get { return cfd_cbb; }
            set { cfd_cbb = value; }
        }

        public List<MovimientoComprobante> ComprobantesExtranjeros
        {
            get { return comprobantes_Extranjeros; }
            set { comprobantes_Extranjeros = value; }
        }

        public List<MetodoPagoDetalle> OtroMetodoPago
        {
            get { return otro_Metodo_Pago; }
            set { otro_Metodo_Pago = value; }
        }

        public Boolean IsMovimientoModeloCfdi
        {
            get { return isMovimientoModeloCfdi; }
            set { isMovimientoModeloCfdi = value; }
        }


        public TypeElementCFDI ElementCfdi
        {
            get { return elementCfdi; }
            set { elementCfdi = value; }
        }

        public string RfcCfdi
        {
            get { return rfcCfdi; }
            set { rfcCfdi = value; }
        }



        public String CodigoItemCfdi
        {
            get { return codigoItemCfdi; }
            set { codigoItemCfdi = value; }
        }

        public Boolean IsNominaCfdi
        {
            get { return isNominaCfdi; }
            set { isNominaCfdi = value; }
        }

        public string MetodoPagoCfdi
        {
            get { return metodoPagoCfdi; }
            set { metodoPagoCfdi = value; }
        }

        public List<PolizaModeloV2> ListaMovimientosModelos
        {
            get { return listaMovimientosModelos; }
            set { listaMovimientosModelos = value; }
        }

        public long IdMovimientoModelo
        {
            get { return idMovimientoModelo; }
            set { idMovimientoModelo = value; }
        }

        public bool IsComprobanteEmitido
        {
            get { return isComprobanteEmitido; }
            set { isComprobanteEmitido = value; }
        }

        public string TipoCfdi
        {
            get { return tipoCfdi; }
            set { tipoCfdi = value; }
        }

        public bool IsResumida
        {
            get { return isResumida; }
            set { isResumida = value; }
        }

        #endregion
    }
}
