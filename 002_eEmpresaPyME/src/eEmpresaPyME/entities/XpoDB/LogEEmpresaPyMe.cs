/*
 * Maps a row of the logeempresapyme table, holding a timestamp, a text of up to 4000 characters
 * and two enums for the kind of entry and the module. All values are written through
 * SetPropertyValue and saved when the owning UnitOfWork commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Bitácora de movimientos por módulo.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("logeempresapyme")]
    public class LogEEmpresaPyMe : XPBaseObject
    {
        private long _idLog;
        private DateTime _fecha;
        private string _descripcion;
        /// <summary>
        /// This TypeLog is the enum nested in this class, which hides the namespace-level TypeLog
        /// declared beside LogLiteXpo; the two are separate types with different members.
        /// </summary>
        private TypeLog _tipoLog;
        private TypeModulo _tipoModulo;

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

        [Size(4000)]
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

        public TypeLog TipoLog
        {
            get
            {
                return _tipoLog;
            }
            set
            {
                SetPropertyValue("TipoLog", ref _tipoLog, value);
            }
        }

        public TypeModulo TipoModulo
        {
            get
            {
                return _tipoModulo;
            }
            set
            {
                SetPropertyValue("TipoModulo", ref _tipoModulo, value);
            }
        }

        public enum TypeLog
        {
            INFO = 0
        }

        /// <summary>
        /// Módulo del movimiento registrado.
        /// </summary>
        public enum TypeModulo
        {
            /// <summary>
            /// Enum members carry explicit numbers because XPO stores the number, so renumbering
            /// would change the meaning of rows already saved.
            /// </summary>
            PRODUCTOS = 0,
            PROVEEDORES = 1,
            USUARIOS = 2
        }

        public LogEEmpresaPyMe(UnitOfWork session)
            : base(session)
        { }
    }
}
