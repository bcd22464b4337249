/*
 * Persists a branch in the sucursal table. It holds the branch's name, description and reference,
 * an address with its own active flag, and the key and certificate files as StreamXpo rows.
 * Alongside those files it keeps the certificate number, password and validity dates, plus a
 * footer text and a warehouse key. Through FoliosCbb it has a one-to-many relation to FolioCbbXpo
 * rows. Setters route through SetPropertyValue so the UnitOfWork records changes, and ToString
 * returns the name, so anything that formats a branch shows its Nombre.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Sucursal: su dirección, su certificado y llave para sellar CFDI y sus folios.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("sucursal")]
    public class SucursalXpo : XPBaseObject
    {
        private long _idSucursal;
        private string _nombre;
        private string _descripcion;
        private string _referencia;
        private DireccionXpo _direccion;
        /// <summary>
        /// Independent of _direccion: nothing here clears the address reference when this flag is
        /// false.
        /// </summary>
        private bool _isDireccionActiva;
        /// <summary>
        /// Both files are references to StreamXpo rows rather than bytes. Their content lives in
        /// the stream table, or on the file system when that row's LocateFileSystem is set.
        /// </summary>
        private StreamXpo _llavePrivada;
        private StreamXpo _certificadoDigital;
        private string _numeroCetificado;
        private string _passwordFactura;
        /// <summary>
        /// Not nullable: until certificate data is stored, both this date and
        /// _certificadoValidoDesde hold default(DateTime). An unset certificate therefore reads as
        /// valid from, and expiring on, the same minimum date.
        /// </summary>
        private DateTime _certificadoVence;
        private DateTime _certificadoValidoDesde;
        private string _leyendaPiePag;
        private string _claveAlmacen;
        /// <summary>
        /// A plain long column, not a reference, so no relation to another row is enforced for it.
        /// </summary>
        private long _idSucursalPlus;
        private bool _isEliminado;

        [Key(true)]
        public long IdSucursal
        {
            get
            {
                return _idSucursal;
            }
            set
            {
                SetPropertyValue("IdSucursal", ref _idSucursal, value);
            }
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                SetPropertyValue("Nombre", ref _nombre, value);
            }
        }

        [Size(1000)]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                SetPropertyValue("Descripcion", ref _descripcion, value);
            }
        }

        public string Referencia
        {
            get
            {
                return _referencia;
            }
            set
            {
                SetPropertyValue("Referencia", ref _referencia, value);
            }
        }

        public DireccionXpo Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                SetPropertyValue("Direccion", ref _direccion, value);
            }
        }

        public bool IsDireccionActiva
        {
            get
            {
                return _isDireccionActiva;
            }
            set
            {
                SetPropertyValue("IsDireccionActiva", ref _isDireccionActiva, value);
            }
        }

        public StreamXpo LlavePrivada
        {
            get
            {
                return _llavePrivada;
            }
            set
            {
                SetPropertyValue("LlavePrivada", ref _llavePrivada, value);
            }
        }

        public StreamXpo CertificadoDigital
        {
            get
            {
                return _certificadoDigital;
            }
            set
            {
                SetPropertyValue("CertificadoDigital", ref _certificadoDigital, value);
            }
        }

        public string NumeroCetificado
        {
            get
            {
                return _numeroCetificado;
            }
            set
            {
                SetPropertyValue("NumeroCetificado", ref _numeroCetificado, value);
            }
        }

        public string PasswordFactura
        {
            get
            {
                return _passwordFactura;
            }
            set
            {
                SetPropertyValue("PasswordFactura", ref _passwordFactura, value);
            }
        }

        public DateTime CertificadoVence
        {
            get
            {
                return _certificadoVence;
            }
            set
            {
                SetPropertyValue("CertificadoVence", ref _certificadoVence, value);
            }
        }

        public DateTime CertificadoValidoDesde
        {
            get
            {
                return _certificadoValidoDesde;
            }
            set
            {
                SetPropertyValue("CertificadoValidoDesde", ref _certificadoValidoDesde, value);
            }
        }

        /// <summary>
        /// Footer text capped at 1000 characters, as is Descripcion. The other strings keep the
        /// default length.
        /// </summary>
        [Size(1000)]
        public string LeyendaPiePag
        {
            get
            {
                return _leyendaPiePag;
            }
            set
            {
                SetPropertyValue("LeyendaPiePag", ref _leyendaPiePag, value);
            }
        }

        public string ClaveAlmacen
        {
            get
            {
                return _claveAlmacen;
            }
            set
            {
                SetPropertyValue("ClaveAlmacen", ref _claveAlmacen, value);
            }
        }

        public long IdSucursalPlus
        {
            get
            {
                return _idSucursalPlus;
            }
            set
            {
                SetPropertyValue("IdSucursalPlus", ref _idSucursalPlus, value);
            }
        }

        public bool IsEliminado
        {
            get
            {
                return _isEliminado;
            }
            set
            {
                SetPropertyValue("IsEliminado", ref _isEliminado, value);
            }
        }

        /// <summary>
        /// Read-only property: GetCollection builds the collection on first access and loads the
        /// FolioCbbXpo rows that point back to this branch. The association name must match the one
        /// on the other end of the relation, and adding a folio to this collection sets the folio's
        /// reference to this branch.
        /// </summary>
        [Association("SucursalFoliosCbb")]
        public XPCollection<FolioCbbXpo> FoliosCbb
        {
            get
            {
                return GetCollection<FolioCbbXpo>("FoliosCbb");
            }
        }

        /// <summary>
        /// Returns Nombre unchanged, so a branch with no name formats as null.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }

        public SucursalXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
