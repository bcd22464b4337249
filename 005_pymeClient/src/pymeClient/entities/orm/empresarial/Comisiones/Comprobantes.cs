/*
 * Holds one expense voucher tied to a CFDI and a commission, with the users and dates of its
 * registration, change and validation. Its read-only properties derive totals and display text
 * from the attached Cfdi object, giving zero or empty text when it is null. TotalDisponible also
 * walks the Conceptos list and each concept's Comprobantes list, so both lists must be filled
 * before it is read. ConceptosGastos in turn sums these vouchers into its own totals.
 */
using pymeClient.entities.orm.empresarial.facturacion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using entities.orm.essentials;

namespace pymeClient.entities.orm.empresarial.Comisiones
{
    [Obfuscation(Exclude = true)]
public    class Comprobantes
    {
        public long IdComprobante { get; set; }
        public long IdConceptoGasto { get; set; }


        public ConceptosGastos Concepto { get; set; }
        public bool IsSeleccionado { get; set; }

        public Stream CfdiStream { get; set; }


        public bool IsEliminado { get; set; }
        public bool IsValidado { get; set; }

        public long UsuarioRegistro { get; set; }
        public DateTime FechaRegistro { get; set; }

        public long UsuarioModifico { get; set; }
        public DateTime FechaModificacion { get; set; }

        public long UsuarioValido { get; set; }
        public DateTime FechaValido { get; set; }

        public decimal TotalComprobado { get; set; }
        public long IdComision { get; set; }

        public string Observaciones { get; set; }

        public long IdCfdi { get; set; }
        public CFD Cfdi { get; set; }

        public List<ConceptosGastos> Conceptos { get; set; }

        public bool AplicaComprobacion { get; set; }


        /// <summary>
        /// Starts with an empty Conceptos list and a fresh Concepto, so a new instance has neither
        /// as null until a caller replaces them.
        /// </summary>
        public Comprobantes()
        {
            Conceptos = new List<ConceptosGastos>();
            Concepto = new ConceptosGastos();
        }

        /// <summary>
        /// Obtiene el total disponible del comprobante del resto de conceptos co el mismo CFDI
        /// </summary>
        public decimal TotalDisponible
        {
            get
            {
                decimal totalDisponible = 0;
                // The remainder is worked out only for a voucher not yet bound to a concept
                // (IdConceptoGasto is 0); otherwise the result stays 0.
                if (IdConceptoGasto == 0)
                {
                    decimal totalComprobado = 0;
                    if (Conceptos != null)
                    {
                        foreach (ConceptosGastos concepto in Conceptos.Where(e => !e.IsEliminado))
                        {
                            if (concepto.Comprobantes != null)
                            {
                                // Adds every voucher of this concept that shares this IdCfdi,
                                // whatever its own IsValidado or IsEliminado flags; vouchers with
                                // another CFDI are skipped.
                                totalComprobado += concepto.Comprobantes.Where(e => e.IdCfdi == IdCfdi)
                                    .Sum(comprobante => comprobante.TotalComprobado);
                            }
                        }
                    }
                    // E.g. Cfdi.Total 1000 with 300 and 200 already claimed gives 500; there is no
                    // floor, so claims above the total yield a negative value.
                    totalDisponible = (Cfdi != null) ? Cfdi.Total - totalComprobado : 0;
                }
                return totalDisponible;
            }
        }


        /// <summary>
        /// Obtiene la propiedad de el Emisor
        /// </summary>
        public string Emisor
        {
            get
            {
                return (Cfdi != null) ? String.Format("{0} ({1})", Cfdi.EmisorRazonSocial, Cfdi.EmisorRFC) : String.Empty;
            }
        }

        /// <summary>
        /// Obtiene la fecha de expedicion de la factura
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public DateTime? FechaExpedicion
        {
            get
            {
                return Cfdi == null ? (DateTime?)null : (Cfdi.FechaExpedicion);
            }
        }

        /// <summary>
        /// obtiene la propiedad de Folio en texto
        /// </summary>
        public string FolioString
        {
            get
            {
                return Cfdi != null ? String.Format("{0} {1}", Cfdi.Serie, Cfdi.Folio) : String.Empty;
            }
        }

        /// <summary>
        ///  obtiene el total de la factura
        /// </summary>
        public decimal Total
        {
            get { return Cfdi != null ? Cfdi.Total : 0; }
        }

        public string ComprobanteString
        {
            get
            {
                // Joins serie and folio, emitter, and the issue date as yyyy-MM-ddTHH:mm:ss with
                // spaces; with no Cfdi all three parts are empty and the result is two spaces.
                var comprobanteString = string.Format("{0} {1} {2}", FolioString, Emisor, FechaExpedicion.HasValue ? FechaExpedicion.Value.ToString("yyyy-MM-ddTHH:mm:ss") : string.Empty);
                return comprobanteString;
            }
        }

        public override string ToString()
        {
            return ComprobanteString;
        }
    }
}
