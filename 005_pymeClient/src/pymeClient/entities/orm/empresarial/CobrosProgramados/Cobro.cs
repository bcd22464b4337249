/*
 * Models a scheduled charge as a mutable record in its own namespace, with a second group of
 * fields declared after a blank line. Items reuses CobroAlmacen from the parent namespace and
 * Abonos holds CobroClienteComprobante entries. Both lists start null because the class never
 * creates them. Every property is a bare get/set over its field with no validation.
 */
using System;
using System.Collections.Generic;

namespace pymeClient.entities.orm.empresarial.CobrosProgramados
{
    [global::System.Reflection.Obfuscation(Exclude = true)]
    public class Cobro
    {
        private long idCobro;
        private long idCobroMaster;
        private DateTime fechaCobro;
        /// <summary>
        /// Periodicidad is long here but decimal in CobroProgramado. Converting a decimal such as
        /// 1.5 to long needs an explicit cast, which drops the fraction to give 1 and throws
        /// OverflowException when the value is out of long range.
        /// </summary>
        private long periodicidad;
        /// <summary>
        /// NumDiasPeriodicidad and DiasTolerancia are decimal, so fractional values such as 2.5 are
        /// accepted. Nothing here limits them to whole or positive numbers.
        /// </summary>
        private decimal numDiasPeriodicidad;
        private decimal diasTolerancia;
        /// <summary>
        /// TipoRecargo is long here and int in CobroProgramado, and any value is accepted.
        /// </summary>
        private long tipoRecargo;
        private decimal cantidadRecargo;
        private DateTime fechaRegistro;
        /// <summary>
        /// The date properties are DateTime.MinValue until assigned. This one is exposed as
        /// LasUpdate, so code that copies from the LastUpdate property of the other classes has to
        /// map the name by hand.
        /// </summary>
        private DateTime lasUpdate;
        private long usuarioRegistro;
        private long usuarioUpdate;
        private bool isEliminado;
        private decimal importe;
        /// <summary>
        /// Declared with System.String, which is the same type as the string used by the
        /// NombrePeriodicidad property.
        /// </summary>
        private String nombrePeriodicidad;
        private List<CobroAlmacen> items;

        private long idCobroCliente;
        private bool isPagado;
        private bool isCancelado;
        private DateTime fechaPago;
        private List<CobroClienteComprobante> abonos;


        public long IdCobro
        {
            get { return idCobro; }
            set { idCobro = value; }
        }

        public long IdCobroMaster
        {
            get { return idCobroMaster; }
            set { idCobroMaster = value; }
        }

        public DateTime FechaCobro
        {
            get { return fechaCobro; }
            set { fechaCobro = value; }
        }

        public long Periodicidad
        {
            get { return periodicidad; }
            set { periodicidad = value; }
        }

        public decimal NumDiasPeriodicidad
        {
            get { return numDiasPeriodicidad; }
            set { numDiasPeriodicidad = value; }
        }

        public decimal DiasTolerancia
        {
            get { return diasTolerancia; }
            set { diasTolerancia = value; }
        }

        public long TipoRecargo
        {
            get { return tipoRecargo; }
            set { tipoRecargo = value; }
        }

        public decimal CantidadRecargo
        {
            get { return cantidadRecargo; }
            set { cantidadRecargo = value; }
        }

        public DateTime FechaRegistro
        {
            get { return fechaRegistro; }
            set { fechaRegistro = value; }
        }

        public DateTime LasUpdate
        {
            get { return lasUpdate; }
            set { lasUpdate = value; }
        }

        public long UsuarioRegistro
        {
            get { return usuarioRegistro; }
            set { usuarioRegistro = value; }
        }

        public long UsuarioUpdate
        {
            get { return usuarioUpdate; }
            set { usuarioUpdate = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }

        public string NombrePeriodicidad
        {
            get { return nombrePeriodicidad; }
            set { nombrePeriodicidad = value; }
        }

        public List<CobroAlmacen> Items
        {
            get { return items; }
            set { items = value; }
        }

        public long IdCobroCliente
        {
            get { return idCobroCliente; }
            set { idCobroCliente = value; }
        }

        public bool IsPagado
        {
            get { return isPagado; }
            set { isPagado = value; }
        }

        public bool IsCancelado
        {
            get { return isCancelado; }
            set { isCancelado = value; }
        }

        public DateTime FechaPago
        {
            get { return fechaPago; }
            set { fechaPago = value; }
        }

        public List<CobroClienteComprobante> Abonos
        {
            get { return abonos; }
            set { abonos = value; }
        }
    }
}
