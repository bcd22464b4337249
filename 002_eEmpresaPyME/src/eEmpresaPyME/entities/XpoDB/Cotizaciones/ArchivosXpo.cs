/*
 * Stores one file attached to a supplier quote from the Cotizaciones namespace, with its name,
 * MIME type, content bytes, length, a path and a LocateFileSystem flag. Two references link it to
 * a quote: CotizacionArchivo feeds that quote's Archivos collection and CotizacionFactura feeds
 * its Facturas collection, each through its own association name. Nothing here checks that the
 * bytes, Length and Path agree with one another.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB.Cotizaciones
{
    /// <summary>
    /// Archivo adjunto a una cotización de proveedor (o una factura suya).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("cot_archivos")]
    public class ArchivosXpo : XPBaseObject
    {
        private long _idArchivos;
        private CotizacionXpo _cotizacionArchivo;
        private CotizacionXpo _cotizacionFactura;
        private string _nombre;
        private string _contentType;
        private byte[] _contentBytes;
        private long _length;
        private string _path;
        private bool _locateFileSystem;
        private bool _isEliminado;

        /// <summary>
        /// Key(true) lets the database generate IdArchivos; it reads 0 until the UnitOfWork commits
        /// the new object.
        /// </summary>
        [Key(true)]
        public long IdArchivos
        {
            get
            {
                return _idArchivos;
            }
            set
            {
                SetPropertyValue("IdArchivos", ref _idArchivos, value);
            }
        }

        /// <summary>
        /// CotizacionXpo here resolves to the class in this same namespace, not the root-namespace
        /// class of the same name. The association name must match the Archivos collection there,
        /// and XPO keeps both ends in step when either one changes.
        /// </summary>
        [Association("CotizacionArchivos")]
        public CotizacionXpo CotizacionArchivo
        {
            get
            {
                return _cotizacionArchivo;
            }
            set
            {
                SetPropertyValue("CotizacionArchivo", ref _cotizacionArchivo, value);
            }
        }

        /// <summary>
        /// A file may set CotizacionArchivo, CotizacionFactura, both or neither, since none of
        /// these is enforced. A file with only this reference set appears in Facturas but not in
        /// Archivos.
        /// </summary>
        [Association("CotizacionFacturas")]
        public CotizacionXpo CotizacionFactura
        {
            get
            {
                return _cotizacionFactura;
            }
            set
            {
                SetPropertyValue("CotizacionFactura", ref _cotizacionFactura, value);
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

        public string ContentType
        {
            get
            {
                return _contentType;
            }
            set
            {
                SetPropertyValue("ContentType", ref _contentType, value);
            }
        }

        /// <summary>
        /// The size is int.MaxValue, so the stored content is not held to a default column length.
        /// </summary>
        [Size(2147483647)]
        public byte[] ContentBytes
        {
            get
            {
                return _contentBytes;
            }
            set
            {
                SetPropertyValue("ContentBytes", ref _contentBytes, value);
            }
        }

        /// <summary>
        /// Length is stored separately and never computed from ContentBytes, so callers must set it
        /// themselves.
        /// </summary>
        public long Length
        {
            get
            {
                return _length;
            }
            set
            {
                SetPropertyValue("Length", ref _length, value);
            }
        }

        [Size(1000)]
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                SetPropertyValue("Path", ref _path, value);
            }
        }

        public bool LocateFileSystem
        {
            get
            {
                return _locateFileSystem;
            }
            set
            {
                SetPropertyValue("LocateFileSystem", ref _locateFileSystem, value);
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

        public ArchivosXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
