/*
 * Represents one gallery item: a Stream attached to a row of another table, with a position, a
 * TypeGaleria kind and a deleted flag. The target row is identified by the pair of that row's id
 * and the table's name. The link is a number plus a table name rather than an object reference. As
 * a result, nothing here checks that the row exists or that the name matches a real table.
 */
using System.Reflection;
namespace entities.orm.empresarial
{
    using System;
    using entities.orm.essentials;
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Galerias
    {
        #region variables

        private long idGaleria;
        /// <summary>
        /// There is no initializer and the constructor is empty, so Stream is null until assigned.
        /// </summary>
        private entities.orm.essentials.Stream stream;
        private long idTablaAsociacion;
        private string nombreTablaAsociacion;
        private long posicion;
        private bool isEliminado; 
        private TypeGaleria tipo;
        #endregion

        #region constructor

        public Galerias()
        {
        }

        #endregion

        #region propiedades
      
        /// <summary>
        /// Identificador interno
        /// </summary>
        public virtual long IdGaleria
        {
            get { return idGaleria; }
            set { idGaleria = value; }
        }

        /// <summary>
        /// Enlace a al stream asociado
        /// </summary>
        public virtual entities.orm.essentials.Stream Stream
        {
            get { return stream; }
            set { stream = value; }
        }

        /// <summary>
        /// id producto o cuenta especial asociado
        /// </summary>
        public virtual long IdTablaAsociacion
        {
            get { return idTablaAsociacion; }
            set { idTablaAsociacion = value; }
        }

        /// <summary>
        /// nombre de la tabla asociada
        /// </summary>
        public virtual string NombreTablaAsociacion
        {
            get { return nombreTablaAsociacion; }
            set { nombreTablaAsociacion = value; }
        }

        /// <summary>
        /// barras de navegacion
        /// </summary>
        public virtual long Posicion
        {
            get { return posicion; }
            set { posicion = value; }
        }

        public virtual bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        /// <summary>
        /// Not virtual, unlike the other properties, so a subclass cannot override it.
        /// </summary>
        public TypeGaleria Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        #endregion
    }
}
