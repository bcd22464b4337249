/*
 * Persists a transfer of products between two branches in the traspaso table; the items are
 * reached through the Productoenviados collection. The record moves through three stages, each
 * kept as a flag, a date, the user who acted and the user who authorized: sent, received and
 * cancelled. Nothing in this class orders the stages or checks that origin and destination differ.
 * Every setter only stores the value through SetPropertyValue so the UnitOfWork saves it.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Traspaso de productos entre sucursales: envío, recibo y cancelación.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("traspaso")]
    public class TraspasoXpo : XPBaseObject
    {
        private long _idTraspaso;
        private DateTime _fecha;
        private string _observacion;
        /// <summary>
        /// Origin and destination are two separate references to sucursal rows, and the class never
        /// compares them.
        /// </summary>
        private SucursalXpo _sucursalOrigen;
        private SucursalXpo _sucursalDestino;
        /// <summary>
        /// The user who created the transfer, kept apart from the users recorded for each stage.
        /// </summary>
        private UsuarioXpo _usuario;
        /// <summary>
        /// Enviado, Recibido and IsCancelado are independent flags, so any combination can be
        /// stored. Read a stage's flag before trusting its date or users.
        /// </summary>
        private bool _enviado;
        /// <summary>
        /// Not nullable: holds default(DateTime) until the transfer is sent. The same holds for
        /// _fechaRecibo and _fechaCan for their stages.
        /// </summary>
        private DateTime _fechaEnvio;
        /// <summary>
        /// The user who sent the transfer, while _usuarioAutorizoEnviar holds who approved it. The
        /// receive and cancel stages follow the same pair pattern.
        /// </summary>
        private UsuarioXpo _usuarioXpoEnv;
        private UsuarioXpo _usuarioAutorizoEnviar;
        private bool _recibido;
        private DateTime _fechaRecibo;
        private UsuarioXpo _usuarioRec;
        private UsuarioXpo _usuarioAutorizoRecibir;
        private bool _isCancelado;
        private DateTime _fechaCan;
        private UsuarioXpo _usuarioCan;
        private UsuarioXpo _usuarioAutorizoCancelacion;

        [Key(true)]
        public long IdTraspaso
        {
            get
            {
                return _idTraspaso;
            }
            set
            {
                SetPropertyValue("IdTraspaso", ref _idTraspaso, value);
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

        /// <summary>
        /// Free-text note capped at 1000 characters.
        /// </summary>
        [Size(1000)]
        public string Observacion
        {
            get
            {
                return _observacion;
            }
            set
            {
                SetPropertyValue("Observacion", ref _observacion, value);
            }
        }

        public SucursalXpo SucursalOrigen
        {
            get
            {
                return _sucursalOrigen;
            }
            set
            {
                SetPropertyValue("SucursalOrigen", ref _sucursalOrigen, value);
            }
        }

        public SucursalXpo SucursalDestino
        {
            get
            {
                return _sucursalDestino;
            }
            set
            {
                SetPropertyValue("SucursalDestino", ref _sucursalDestino, value);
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

        public bool Enviado
        {
            get
            {
                return _enviado;
            }
            set
            {
                SetPropertyValue("Enviado", ref _enviado, value);
            }
        }

        public DateTime FechaEnvio
        {
            get
            {
                return _fechaEnvio;
            }
            set
            {
                SetPropertyValue("FechaEnvio", ref _fechaEnvio, value);
            }
        }

        public UsuarioXpo UsuarioXpoEnv
        {
            get
            {
                return _usuarioXpoEnv;
            }
            set
            {
                SetPropertyValue("UsuarioXpoEnv", ref _usuarioXpoEnv, value);
            }
        }

        public UsuarioXpo UsuarioAutorizoEnviar
        {
            get
            {
                return _usuarioAutorizoEnviar;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizoEnviar", ref _usuarioAutorizoEnviar, value);
            }
        }

        public bool Recibido
        {
            get
            {
                return _recibido;
            }
            set
            {
                SetPropertyValue("Recibido", ref _recibido, value);
            }
        }

        public DateTime FechaRecibo
        {
            get
            {
                return _fechaRecibo;
            }
            set
            {
                SetPropertyValue("FechaRecibo", ref _fechaRecibo, value);
            }
        }

        public UsuarioXpo UsuarioRec
        {
            get
            {
                return _usuarioRec;
            }
            set
            {
                SetPropertyValue("UsuarioRec", ref _usuarioRec, value);
            }
        }

        public UsuarioXpo UsuarioAutorizoRecibir
        {
            get
            {
                return _usuarioAutorizoRecibir;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizoRecibir", ref _usuarioAutorizoRecibir, value);
            }
        }

        public bool IsCancelado
        {
            get
            {
                return _isCancelado;
            }
            set
            {
                SetPropertyValue("IsCancelado", ref _isCancelado, value);
            }
        }

        public DateTime FechaCan
        {
            get
            {
                return _fechaCan;
            }
            set
            {
                SetPropertyValue("FechaCan", ref _fechaCan, value);
            }
        }

        public UsuarioXpo UsuarioCan
        {
            get
            {
                return _usuarioCan;
            }
            set
            {
                SetPropertyValue("UsuarioCan", ref _usuarioCan, value);
            }
        }

        public UsuarioXpo UsuarioAutorizoCancelacion
        {
            get
            {
                return _usuarioAutorizoCancelacion;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizoCancelacion", ref _usuarioAutorizoCancelacion, value);
            }
        }

        /// <summary>
        /// The one-to-many end of TraspasoProductosEnviados. GetCollection builds it on first use
        /// and loads the ProductoenviadoXpo rows that point to this transfer, and adding an item
        /// sets that item's reference to this transfer.
        /// </summary>
        [Association("TraspasoProductosEnviados")]
        public XPCollection<ProductoenviadoXpo> Productoenviados
        {
            get
            {
                return GetCollection<ProductoenviadoXpo>("Productoenviados");
            }
        }

        /// <summary>
        /// Requires a UnitOfWork, so a transfer and the items added to its collection are committed
        /// together.
        /// </summary>
        public TraspasoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
