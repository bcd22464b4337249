/*
 * Holds one payment-method catalog row with its key, version, revision, clave, description and a
 * validity window whose end date may be absent; XPO persists it through the UnitOfWork passed to
 * the constructor.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDbLite
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class MetodoPagoSatLiteXpo : XPBaseObject
    {
        [Key]
        public Int64 IdMetodoPagoSat { get; set; }
        /// <summary>
        /// Version
        /// </summary>
        public String Version { get; set; }
        /// <summary>
        /// Revision
        /// </summary>
        public String Revision { get; set; }
        /// <summary>
        /// Clave
        /// </summary>
        public String Clave { get; set; }
        /// <summary>
        /// Descripción
        /// </summary>
        public String Descripcion { get; set; }
        /// <summary>
        /// FehcaInicioVigenciaCatalogo
        /// </summary>
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        /// <summary>
        /// FechaFinVigenciaCatalogo
        /// </summary>
        public DateTime? FechaFinVigenciaCatalogo { get; set; }

        public override string ToString()
        {
            // Joins Clave and Descripcion with " - ", so "A" and "B" give "A - B"; a null part
            // concatenates as empty, giving " - B".
            return Clave + " - " + Descripcion;
        }

        public MetodoPagoSatLiteXpo(UnitOfWork sesion) : base(sesion) { }
    }
}
