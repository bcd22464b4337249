/*
 * Holds one custody entry for an asset as a plain data object whose properties store and return
 * their fields unchanged. It refers to its asset by the numeric IdControlActivo rather than by an
 * object reference. ControlActivo holds one instance of it through its Resguardo property.
 */
using System;
namespace entities.orm.empresarial.Afic
{
    [System.Reflection.Obfuscation(Exclude = true)]
    [Serializable]
    public class Resguardos
    {
        private long idResguardo;
        private long idControlActivo;
        private long idCliente;
        private string observaciones;
        private string descripcion;
        /// <summary>
        /// Both dates read DateTime.MinValue until set, and nothing here updates fechaActualizacion
        /// when other fields change.
        /// </summary>
        private DateTime fechaResguardo;
        private DateTime fechaActualizacion;
        private bool isEliminado;
        private TypeAsignacion typeResponble;
        
        public virtual long IdResguardo
        {
            get
            {
                return idResguardo;
            }
            set
            {
                idResguardo = value;
            }
        }

        public virtual long IdControlActivo
        {
            get
            {
                return idControlActivo;
            }
            set
            {
                idControlActivo = value;
            }
        }

        /// <summary>
        /// IdResponsable reads and writes the idCliente field.
        /// </summary>
        public virtual long IdResponsable
        {
            get
            {
                return idCliente;
            }
            set
            {
                idCliente = value;
            }
        }

        public virtual string Observaciones
        {
            get
            {
                return observaciones;
            }
            set
            {
                observaciones = value;
            }
        }

        /// <summary>
        /// Responsable reads and writes the descripcion field; no property is named after that
        /// field.
        /// </summary>
        public virtual string Responsable
        {
            get
            {
                return descripcion;
            }
            set
            {
                descripcion = value;
            }
        }

        public virtual DateTime FechaResguardo
        {
            get
            {
                return fechaResguardo;
            }
            set
            {
                fechaResguardo = value;
            }
        }

        public virtual DateTime FechaActualizacion
        {
            get
            {
                return fechaActualizacion;
            }
            set
            {
                fechaActualizacion = value;
            }
        }

        /// <summary>
        /// Deletion flag on this entry only; it leaves the linked asset record unchanged.
        /// </summary>
        public virtual bool IsEliminado
        {
            get
            {
                return isEliminado;
            }
            set
            {
                isEliminado = value;
            }
        }

        /// <summary>
        /// Only property in this class that is not virtual, so a subclass cannot override it.
        /// </summary>
        public TypeAsignacion TypeResponble
        {
            get
            {
                return typeResponble;
            }
            set
            {
                typeResponble = value;
            }
        }
    }
}
