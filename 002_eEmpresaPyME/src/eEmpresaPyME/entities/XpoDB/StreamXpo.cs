/*
 * Persists a stored file in the stream table: its name, content type and length. The bytes are
 * either held in ContentBytes or, when LocateFileSystem is set, referred to by Path. Each setter
 * goes through SetPropertyValue so the session tracks the change. SucursalXpo points to rows of
 * this type for its key and certificate.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Archivo guardado en la base (XML, imagen, certificado, llave): su contenido, o la ruta donde está cuando LocateFileSystem.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("stream")]
    public class StreamXpo : XPBaseObject
    {
        private long _idStream;
        private string _nombre;
        private string _contentType;
        private byte[] _contentBytes;
        /// <summary>
        /// A separate column that is not computed from ContentBytes, so whoever fills the content
        /// has to set both.
        /// </summary>
        private long _length;
        private string _path;
        /// <summary>
        /// Selects which of the two storage fields applies. The class itself does not clear the
        /// other one when this changes.
        /// </summary>
        private bool _locateFileSystem;
        private bool _isEliminado;

        [Key(true)]
        public long IdStream
        {
            get
            {
                return _idStream;
            }
            set
            {
                SetPropertyValue("IdStream", ref _idStream, value);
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
        /// 2147483647 is int.MaxValue, which lifts the column far above the default size so whole
        /// files fit. Once loaded, the entire file is held in memory.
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

        /// <summary>
        /// Takes the base Session rather than a UnitOfWork, so unlike the other entities here it
        /// can also be created in a plain session.
        /// </summary>
        public StreamXpo(Session session)
            : base(session)
        { }
    }
}
