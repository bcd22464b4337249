/*
 * Links one inventory entry to one tax by their numeric ids. Flags say whether the tax applies on
 * top of the main tax and whether it is applied by position, and Posicion holds that position.
 * Properties only store values: no ordering or tax calculation happens here.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class AlmacenTieneImpuesto
    {
        #region members
        private long idAlmacenTieneImpuesto;
        /// <summary>
        /// Impuesto and Almacen hold ids, not object references, unlike Almacen.Impuesto. Resolving
        /// them to objects is left to the caller.
        /// </summary>
        private long impuesto;
        private long almacen;
        private Boolean aplicaSobreImpuestoPrincipal;
        private Boolean isEliminado;
        private int posicion;
        private Boolean aplicaPorPosicion;
        #endregion

        #region properties
        public long IdAlmacenTieneImpuesto
        {
            get { return idAlmacenTieneImpuesto; }
            set { idAlmacenTieneImpuesto = value; }
        }
        public long Impuesto
        {
            get { return impuesto; }
            set { impuesto = value; }
        }
        public long Almacen
        {
            get { return almacen; }
            set { almacen = value; }
        }
        public Boolean AplicaSobreImpuestoPrincipal
        {
            get { return aplicaSobreImpuestoPrincipal; }
            set { aplicaSobreImpuestoPrincipal = value; }
        }
        public Boolean IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }
        public int Posicion
        {
            get { return posicion; }
            set { posicion = value; }
        }
        public Boolean AplicaPorPosicion
        {

            get { return aplicaPorPosicion; }
            set { aplicaPorPosicion = value; }
        }
        #endregion

    }
}
