/*
 * Persists one entry of the transbdofflinelog table: when an import of offline work ran, the user
 * who ran it, an integer status and the full log as bytes. Setters use SetPropertyValue so the
 * UnitOfWork saves them on commit.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Bitácora de la importación de los movimientos hechos fuera de línea.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("transbdofflinelog")]
    public class TransBdOfflineLogXpo : XPBaseObject
    {
        private long _idTransBdOfflineLog;
        private DateTime _fecha;
        private UsuarioXpo _usuario;
        /// <summary>
        /// A plain int with no enum and no range check in this class. Its values mean only what the
        /// code that writes them assigns.
        /// </summary>
        private int _status;
        private byte[] _log;

        [Key(true)]
        public long IdTransBdOfflineLog
        {
            get
            {
                return _idTransBdOfflineLog;
            }
            set
            {
                SetPropertyValue("IdTransBdOfflineLog", ref _idTransBdOfflineLog, value);
            }
        }

        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                SetPropertyValue("Fecha", ref _fecha, value);
            }
        }

        public UsuarioXpo Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                SetPropertyValue("Usuario", ref _usuario, value);
            }
        }

        public int Status
        {
            get
            {
                return _status;
            }
            set
            {
                SetPropertyValue("Status", ref _status, value);
            }
        }

        /// <summary>
        /// The int.MaxValue size keeps a long log from being cut to the default column size. The
        /// bytes are stored exactly as given, and this class fixes no text encoding for them.
        /// </summary>
        [Size(2147483647)]
        public byte[] Log
        {
            get
            {
                return _log;
            }
            set
            {
                SetPropertyValue("Log", ref _log, value);
            }
        }

        public TransBdOfflineLogXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
