/*
 * Maps a row of the loglite table, holding when and what was recorded together with the series and
 * number of a folio and a Sincronizo flag. Values go through SetPropertyValue and reach the
 * database when the UnitOfWork commits. Finding pending rows means querying those whose Sincronizo
 * is false.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Bitácora de los folios usados al facturar (por sincronizar).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("loglite")]
    public class LogLiteXpo : XPBaseObject
    {
        private long _idLog;
        private DateTime _fechaLog;
        /// <summary>
        /// Tipo is an int, not the TypeLog enum declared below, so code writing it casts a TypeLog
        /// value (FolioCFDI stores 0, RestaAlmacen stores 2) and code reading it must cast back.
        /// </summary>
        private int _tipo;
        private string _nivel;
        private string _descripcion;
        private string _comentario;
        /// <summary>
        /// IdFolio, Serie and NFolio are copied values with no reference to another persistent
        /// object, so they stay as written even if the folio record changes later.
        /// </summary>
        private long _idFolio;
        private string _serie;
        private long _nFolio;
        /// <summary>
        /// A new LogLiteXpo starts with Sincronizo false, the bool default, so every row counts as
        /// pending until something sets the flag and commits.
        /// </summary>
        private bool _sincronizo;

        [Key(true)]
        public long IdLog
        {
            get
            {
                return _idLog;
            }
            set
            {
                SetPropertyValue("IdLog", ref _idLog, value);
            }
        }

        public DateTime FechaLog
        {
            get
            {
                return _fechaLog;
            }
            set
            {
                SetPropertyValue("FechaLog", ref _fechaLog, value);
            }
        }

        public int Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                SetPropertyValue("Tipo", ref _tipo, value);
            }
        }

        public string Nivel
        {
            get
            {
                return _nivel;
            }
            set
            {
                SetPropertyValue("Nivel", ref _nivel, value);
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

        [Size(1000)]
        public string Comentario
        {
            get
            {
                return _comentario;
            }
            set
            {
                SetPropertyValue("Comentario", ref _comentario, value);
            }
        }

        public long IdFolio
        {
            get
            {
                return _idFolio;
            }
            set
            {
                SetPropertyValue("IdFolio", ref _idFolio, value);
            }
        }

        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                SetPropertyValue("Serie", ref _serie, value);
            }
        }

        public long NFolio
        {
            get
            {
                return _nFolio;
            }
            set
            {
                SetPropertyValue("NFolio", ref _nFolio, value);
            }
        }

        public bool Sincronizo
        {
            get
            {
                return _sincronizo;
            }
            set
            {
                SetPropertyValue("Sincronizo", ref _sincronizo, value);
            }
        }

        public LogLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }

    /// <summary>
    /// Qué quedó pendiente de sincronizar en la bitácora local (columna Tipo de loglite).
    /// </summary>
    public enum TypeLog
    {
        /// <summary>
        /// The numbers are fixed explicitly because Tipo stores them as plain integers; changing
        /// them would misread rows already in the table.
        /// </summary>
        FolioCFDI = 0,
        SumaAlmacen = 1,
        RestaAlmacen = 2
    }
}
