/*
 * Holds one CFDI folio record as plain state: an identifier, the folio number with its series,
 * approval year and number, a type code, activity and deletion flags, three dates and a link to a
 * Terminal. Every property reads or writes its own private field directly with no checks, so any
 * value, including null or negative, is stored exactly as given. All members are virtual, so a
 * subclass can override any accessor.
 */
using System;
using System.Reflection;

namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Folio CFDI
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class Folio
    {
        private long idFolio;
        private long nfolio;
        private int anioAprobacion;
        private string serie;
        private int numeroAprobacion;
        private bool isActive;
        private DateTime fechaIngreso;
        private bool isEliminado;
        private int tipoFolio;
        private DateTime fechadeUso;
        private DateTime fechaTramite;
        /// <summary>
        /// Serialized along with the other fields, so a non-null Terminal here must itself be
        /// serializable for runtime serialization of a Folio to succeed.
        /// </summary>
        entities.orm.essentials.Terminal tpv;




       

        /// <summary>
        /// Leaves every field at its default: numbers zero, flags false, Serie and TPV null, and
        /// all three dates DateTime.MinValue until assigned.
        /// </summary>
        public Folio()
        {
            
        }
        public virtual long IdFolio
        {
            get
            {
                return idFolio;
            }
            set
            {
                idFolio = value;
            }
        }

        public virtual long NFolio
        {
            get
            {
                return nfolio;
            }
            set
            {
                nfolio = value;
            }
        }

        public virtual int AnioAprobacion
        {
            get
            {
                return anioAprobacion;
            }
            set
            {
                anioAprobacion = value;
            }
        }
        public virtual string Serie
        {
            get
            {
                return serie;
            }
            set
            {
                serie = value;
            }
        }

        public virtual int NumeroAprobacion
        {
            get
            {
                return numeroAprobacion;
            }
            set
            {
                numeroAprobacion = value;
            }
        }
        public virtual bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                isActive = value;
            }
        }
        public virtual DateTime FechaIngreso
        {
            get
            {
                return fechaIngreso;
            }
            set
            {
                fechaIngreso = value;
            }
        }
        /// <summary>
        /// IsEliminado and IsActive are independent flags, so nothing here stops a folio from being
        /// both active and deleted at once.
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
        /// Stored as a bare int with no range check, and nothing here gives particular values a
        /// meaning.
        /// </summary>
        public virtual int TipoFolio
        {
            get
            {
                return tipoFolio;
            }
            set
            {
                tipoFolio = value;
            }
        }
        public virtual DateTime FechadeUso
        {
            get
            {
                return fechadeUso;
            }
            set
            {
                fechadeUso = value;
            }
        }
        public virtual DateTime FechaTramite
        {
            get
            {
                return fechaTramite;
            }
            set
            {
                fechaTramite = value;
            }
        }
        public virtual entities.orm.essentials.Terminal TPV
        {
            get
            {
                return tpv;
            }
            set
            {
                tpv = value;
            }
        }
    }
}
