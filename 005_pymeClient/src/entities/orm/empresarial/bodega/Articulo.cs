/*
 * Extends Item with a unit of measure, a sell-without-stock flag and a profit percentage. The base
 * constructor still runs, so Foto starts as a new Stream.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class Articulo : Item
    {
        #region Members
        private UnidadDeMedida unidadMedida;
        private Boolean venderSinExistencia;
        private decimal porcentajeUtilidad;
        #endregion

        #region Properties
        public virtual UnidadDeMedida UnidadMedida
        {
            get { return unidadMedida; }
            set { unidadMedida = value; }
        }

        public virtual bool VenderSinExistencia
        {
            get { return venderSinExistencia; }
            set { venderSinExistencia = value; }
        }

        public virtual decimal PorcentajeUtilidad
        {
            get { return porcentajeUtilidad; }
            set { porcentajeUtilidad = value; }
        }
        #endregion

        /// <summary>
        /// Gives the same "{Codigo} ({Nombre})" text as Item.ToString. For example, Codigo "P01"
        /// and Nombre "Caja" yield "P01 (Caja)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Codigo, Nombre);
        }
    }
}
