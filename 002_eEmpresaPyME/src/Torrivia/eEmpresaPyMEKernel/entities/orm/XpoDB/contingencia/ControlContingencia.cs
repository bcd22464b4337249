/*
 * Maps a recorded contingency to the controlcontingencia table. It stores when, where and by whom
 * it happened, its kind and module, the error text and trace, its synchronization state and the
 * inventory movements it affected. The same entity lives in a local database and on the server.
 * CopyFromLocal rebuilds a local record and its movements as new objects in the server UnitOfWork.
 * It carries UuidControlContigencia across, so both records share that identifier while each
 * database assigns its own numeric key.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia
{
    /// <summary>
    /// Contingencia: un movimiento de inventario que falló o quedó por sincronizar, con lo que se intentó hacer y quién lo hizo.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("controlcontingencia")]
    public class ControlContingencia : XPBaseObject
    {
        private long _idControlContingencia;
        /// <summary>
        /// Unlike the numeric key, this value is copied unchanged by CopyFromLocal, so it is the
        /// identifier that ties a local record to its server copy.
        /// </summary>
        private Guid _uuidControlContigencia;
        private DateTime _fechaRegistro;
        /// <summary>
        /// FechaRegistro and FechaServidor are separate values, and CopyFromLocal copies both as
        /// recorded locally rather than taking new times.
        /// </summary>
        private DateTime _fechaServidor;
        private TypeContingencia _tipoContingencia;
        private TypeModulo _tipoModulo;
        private string _descripcion;
        private string _exceptionStackTrace;
        /// <summary>
        /// User and branch are stored as ids plus names instead of XPO references, so no foreign
        /// key check applies and the names remain readable even where those ids have no matching
        /// row.
        /// </summary>
        private long _idUsuarioRegistro;
        private string _loginUsuarioRegistro;
        private long _idSucursalRegistro;
        private string _nombreSucursalRegistro;
        private long _idSucursalAfectada;
        private string _nombreSucursalAfectada;
        private bool _isSincronizado;
        private DateTime _fechaSincronizacion;
        private long _idUsuarioSincronizo;
        private string _loginUsuarioSincronizo;

        [Key(true)]
        public long IdControlContingencia
        {
            get
            {
                return _idControlContingencia;
            }
            set
            {
                SetPropertyValue("IdControlContingencia", ref _idControlContingencia, value);
            }
        }

        public Guid UuidControlContigencia
        {
            get
            {
                return _uuidControlContigencia;
            }
            set
            {
                SetPropertyValue("UuidControlContigencia", ref _uuidControlContigencia, value);
            }
        }

        public DateTime FechaRegistro
        {
            get
            {
                return _fechaRegistro;
            }
            set
            {
                SetPropertyValue("FechaRegistro", ref _fechaRegistro, value);
            }
        }

        public DateTime FechaServidor
        {
            get
            {
                return _fechaServidor;
            }
            set
            {
                SetPropertyValue("FechaServidor", ref _fechaServidor, value);
            }
        }

        public TypeContingencia TipoContingencia
        {
            get
            {
                return _tipoContingencia;
            }
            set
            {
                SetPropertyValue("TipoContingencia", ref _tipoContingencia, value);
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

        /// <summary>
        /// Size(4000) sets the column length for the description.
        /// </summary>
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

        /// <summary>
        /// Size(int.MaxValue) asks XPO for the widest text column, so a full stack trace is not cut
        /// to the default 100 characters.
        /// </summary>
        [Size(2147483647)]
        public string ExceptionStackTrace
        {
            get
            {
                return _exceptionStackTrace;
            }
            set
            {
                SetPropertyValue("ExceptionStackTrace", ref _exceptionStackTrace, value);
            }
        }

        public long IdUsuarioRegistro
        {
            get
            {
                return _idUsuarioRegistro;
            }
            set
            {
                SetPropertyValue("IdUsuarioRegistro", ref _idUsuarioRegistro, value);
            }
        }

        public string LoginUsuarioRegistro
        {
            get
            {
                return _loginUsuarioRegistro;
            }
            set
            {
                SetPropertyValue("LoginUsuarioRegistro", ref _loginUsuarioRegistro, value);
            }
        }

        public long IdSucursalRegistro
        {
            get
            {
                return _idSucursalRegistro;
            }
            set
            {
                SetPropertyValue("IdSucursalRegistro", ref _idSucursalRegistro, value);
            }
        }

        public string NombreSucursalRegistro
        {
            get
            {
                return _nombreSucursalRegistro;
            }
            set
            {
                SetPropertyValue("NombreSucursalRegistro", ref _nombreSucursalRegistro, value);
            }
        }

        public long IdSucursalAfectada
        {
            get
            {
                return _idSucursalAfectada;
            }
            set
            {
                SetPropertyValue("IdSucursalAfectada", ref _idSucursalAfectada, value);
            }
        }

        public string NombreSucursalAfectada
        {
            get
            {
                return _nombreSucursalAfectada;
            }
            set
            {
                SetPropertyValue("NombreSucursalAfectada", ref _nombreSucursalAfectada, value);
            }
        }

        /// <summary>
        /// IsSincronizado, FechaSincronizacion and the syncing user's id and login default to
        /// false, DateTime.MinValue, 0 and null; CopyFromLocal carries whatever the local record
        /// holds and changes none of them.
        /// </summary>
        public bool IsSincronizado
        {
            get
            {
                return _isSincronizado;
            }
            set
            {
                SetPropertyValue("IsSincronizado", ref _isSincronizado, value);
            }
        }

        public DateTime FechaSincronizacion
        {
            get
            {
                return _fechaSincronizacion;
            }
            set
            {
                SetPropertyValue("FechaSincronizacion", ref _fechaSincronizacion, value);
            }
        }

        public long IdUsuarioSincronizo
        {
            get
            {
                return _idUsuarioSincronizo;
            }
            set
            {
                SetPropertyValue("IdUsuarioSincronizo", ref _idUsuarioSincronizo, value);
            }
        }

        public string LoginUsuarioSincronizo
        {
            get
            {
                return _loginUsuarioSincronizo;
            }
            set
            {
                SetPropertyValue("LoginUsuarioSincronizo", ref _loginUsuarioSincronizo, value);
            }
        }

        /// <summary>
        /// GetCollection loads the linked movements on first access, and XPO keeps the movement's
        /// side of the ControlContingenciaEntradasSalidas association in step when one is added.
        /// </summary>
        [Association("ControlContingenciaEntradasSalidas")]
        public XPCollection<EntradaSalidaInventario> EntradaSalidaInventarios
        {
            get
            {
                return GetCollection<EntradaSalidaInventario>("EntradaSalidaInventarios");
            }
        }

        /// <summary>
        /// Copia en la sesión del servidor una contingencia registrada en la base local, con sus entradas y salidas.
        /// </summary>
        public static ControlContingencia CopyFromLocal(UnitOfWork session, ControlContingencia local)
        {
            // A new object in the target session: IdControlContingencia is not copied, so the
            // server generates its own key when the session commits.
            var copia = new ControlContingencia(session)
            {
                UuidControlContigencia = local.UuidControlContigencia,
                FechaRegistro = local.FechaRegistro,
                FechaServidor = local.FechaServidor,
                TipoContingencia = local.TipoContingencia,
                TipoModulo = local.TipoModulo,
                Descripcion = local.Descripcion,
                ExceptionStackTrace = local.ExceptionStackTrace,
                IdUsuarioRegistro = local.IdUsuarioRegistro,
                LoginUsuarioRegistro = local.LoginUsuarioRegistro,
                IdSucursalRegistro = local.IdSucursalRegistro,
                NombreSucursalRegistro = local.NombreSucursalRegistro,
                IdSucursalAfectada = local.IdSucursalAfectada,
                NombreSucursalAfectada = local.NombreSucursalAfectada,
                IsSincronizado = local.IsSincronizado,
                FechaSincronizacion = local.FechaSincronizacion,
                IdUsuarioSincronizo = local.IdUsuarioSincronizo,
                LoginUsuarioSincronizo = local.LoginUsuarioSincronizo
            };
            // Each movement is rebuilt in the target session instead of the local one being added,
            // because XPO does not allow objects of one session to be linked to objects of
            // another; only the seven listed fields are carried over.
            foreach (EntradaSalidaInventario movimiento in local.EntradaSalidaInventarios)
                copia.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(session)
                {
                    Tipo = movimiento.Tipo,
                    TipoItem = movimiento.TipoItem,
                    IdItem = movimiento.IdItem,
                    DescripcionItem = movimiento.DescripcionItem,
                    IdSucursal = movimiento.IdSucursal,
                    NombreSucursal = movimiento.NombreSucursal,
                    Cantidad = movimiento.Cantidad
                });
            // Nothing is saved here: the caller must commit the session. Calling again for the
            // same local record adds another copy, since no lookup by UuidControlContigencia is
            // made first. A null local throws NullReferenceException on its first property read.
            return copia;
        }

        /// <summary>
        /// The session passed here owns the object, and movements added to it are saved together
        /// with it on commit.
        /// </summary>
        public ControlContingencia(UnitOfWork session)
            : base(session)
        { }
    }
}
