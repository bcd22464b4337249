/*
 * Describes a kind of inventory entry by id, name, description and deletion flag, with an optional
 * ItemType value.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using pymeClient.entities.orm.empresarial;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]

    public class TipoAlmacen
    {
        private long idTipoAlmacen;
        private string nombre;
        private string descripcion;
        private bool isEliminado;
        public long IdTipoAlmacen
        {
            get { return idTipoAlmacen; }
            set { idTipoAlmacen = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        /// <summary>
        /// Returns Nombre, which is null until set, so a list showing an unset instance displays
        /// nothing for it.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }
        /// <summary>
        /// Nullable: null means no ItemType has been assigned.
        /// </summary>
        public pymeClient.entities.orm.empresarial.PuntoVenta.ItemType? TipoItems { get; set; }
    }
}
