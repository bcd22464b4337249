using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Menús que un perfil puede abrir (esquema anterior a los permisos; MigrarMenusAPermisos los pasa a permisos).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("menus")]
    public class MenusXpo : XPBaseObject
    {
        /// <summary>
        /// Backing field for the key; it is 0 on a new object until the row is first saved and XPO
        /// writes back the generated value.
        /// </summary>
        private long _idMenu;
        /// <summary>
        /// All flag fields start as false, the default for bool, so a new MenusXpo grants none of
        /// these until each is set and the object is committed.
        /// </summary>
        private bool _repGlobales;
        private bool _cancelar;
        private bool _sTpvCbb;
        private bool _cambioPre;
        private bool _descuentos;
        private bool _mCatalogos;
        private bool _mEmpresa;
        private bool _mReportes;
        private bool _sDevolucion;
        private bool _sRepfacturasCbb;
        private bool _sTpvBasico;
        private bool _verCortes;
        private bool _cambiarFechas;
        private bool _mInicio;
        private bool _sArticulos;
        private bool _sClientes;
        private bool _sConfiguracion;
        private bool _sCotizacion;
        private bool _sLocalizacion;
        private bool _sPerfil;
        private bool _sProvedores;
        private bool _sRepDevoluciones;
        private bool _sRepPedidos;
        private bool _sRepRemisiones;
        private bool _sRepRetiroEfectivo;
        private bool _traslados;
        private bool _mSoporte;
        private bool _sAbonos;
        private bool _sChat;
        private bool _sEmpresa;
        private bool _sIngresoEfectivo;
        private bool _sMenuCfdiRecibidos;
        private bool _sRepCotizaciones;
        private bool _sRepImprimirCod;
        private bool _sRepIngresoEfectivo;
        private bool _sRepRotacion;
        private bool _sRepVentasRpc;
        private bool _sRetiroEfectivo;
        private bool _sServicios;
        private bool _sSoporteRem;
        private bool _sSucursales;
        private bool _sUdm;
        private bool _limCredito;
        private bool _mContabilidad;
        private bool _sCatalogoCuentas;
        private bool _sCorteDia;
        private bool _sCrearPoliza;
        private bool _sEmpleados;
        private bool _sFoliosCbb;
        private bool _sImpuestos;
        private bool _sLog;
        private bool _sPedidos;
        private bool _sPerfiles;
        private bool _sProComp;
        private bool _sRegimenes;
        private bool _sRepClientes;
        private bool _sRepCompras;
        private bool _sRepNomina;
        private bool _sRepTransferencias;
        private bool _sUsuarios;
        private bool _cambioDatos;
        private bool _mHospedaje;
        private bool _mNomina;
        private bool _sConfiguracionNom;
        private bool _sMenuMerma;
        private bool _sPuntoEquilibrio;
        private bool _sRenovarLicencia;
        private bool _sVerPrecios;
        /// <summary>
        /// Field and property order has no effect on the mapping; XPO matches columns by property
        /// name, so reordering members changes nothing in the table.
        /// </summary>
        private bool _vericaCatBase;

        /// <summary>
        /// Key(true) makes IdMenu the primary key with a generated value; this is a different table
        /// from menu, and nothing here links a MenusXpo row to a MenuXpo row with the same IdMenu.
        /// </summary>
        [Key(true)]
        public long IdMenu
        {
            get
            {
                // Getters return the field directly, with no database round trip; the value is the
                // one loaded with the object or last set in this session.
                return _idMenu;
            }
            set
            {
                // SetPropertyValue returns whether the value changed, and that result is dropped
                // here; assigning a flag its current value raises no change and leaves the object
                // unmodified.
                SetPropertyValue("IdMenu", ref _idMenu, value);
            }
        }

        /// <summary>
        /// RepGlobales maps to a column of the same name; renaming the property changes the column
        /// XPO looks for, so values saved under the old name would no longer be read.
        /// </summary>
        public bool RepGlobales
        {
            get
            {
                return _repGlobales;
            }
            set
            {
                // The string passed to SetPropertyValue is the name carried by the change
                // notification; it must match the property name exactly or the notification names
                // a property that does not exist.
                SetPropertyValue("RepGlobales", ref _repGlobales, value);
            }
        }

        /// <summary>
        /// Cancelar is stored like every other flag; granting it alone turns on no other column.
        /// </summary>
        public bool Cancelar
        {
            get
            {
                return _cancelar;
            }
            set
            {
                SetPropertyValue("Cancelar", ref _cancelar, value);
            }
        }

        /// <summary>
        /// STpvCbb and STpvBasico are independent columns; both may be true or both false at once,
        /// because the class enforces no choice between them.
        /// </summary>
        public bool STpvCbb
        {
            get
            {
                return _sTpvCbb;
            }
            set
            {
                SetPropertyValue("STpvCbb", ref _sTpvCbb, value);
            }
        }

        public bool CambioPre
        {
            get
            {
                return _cambioPre;
            }
            set
            {
                SetPropertyValue("CambioPre", ref _cambioPre, value);
            }
        }

        public bool Descuentos
        {
            get
            {
                return _descuentos;
            }
            set
            {
                SetPropertyValue("Descuentos", ref _descuentos, value);
            }
        }

        /// <summary>
        /// Setting MCatalogos true changes no other property; every column is written only through
        /// its own setter, so a row can hold any mix of values.
        /// </summary>
        public bool MCatalogos
        {
            get
            {
                return _mCatalogos;
            }
            set
            {
                SetPropertyValue("MCatalogos", ref _mCatalogos, value);
            }
        }

        public bool MEmpresa
        {
            get
            {
                return _mEmpresa;
            }
            set
            {
                SetPropertyValue("MEmpresa", ref _mEmpresa, value);
            }
        }

        public bool MReportes
        {
            get
            {
                return _mReportes;
            }
            set
            {
                SetPropertyValue("MReportes", ref _mReportes, value);
            }
        }

        public bool SDevolucion
        {
            get
            {
                return _sDevolucion;
            }
            set
            {
                SetPropertyValue("SDevolucion", ref _sDevolucion, value);
            }
        }

        /// <summary>
        /// The property and column are spelled SRepfacturasCbb with a lowercase f; criteria strings
        /// that name it must use that exact spelling.
        /// </summary>
        public bool SRepfacturasCbb
        {
            get
            {
                return _sRepfacturasCbb;
            }
            set
            {
                SetPropertyValue("SRepfacturasCbb", ref _sRepfacturasCbb, value);
            }
        }

        public bool STpvBasico
        {
            get
            {
                return _sTpvBasico;
            }
            set
            {
                SetPropertyValue("STpvBasico", ref _sTpvBasico, value);
            }
        }

        public bool VerCortes
        {
            get
            {
                return _verCortes;
            }
            set
            {
                SetPropertyValue("VerCortes", ref _verCortes, value);
            }
        }

        /// <summary>
        /// Changes to this or any other flag stay in memory inside the UnitOfWork; discarding the
        /// UnitOfWork without committing leaves the stored row as it was.
        /// </summary>
        public bool CambiarFechas
        {
            get
            {
                return _cambiarFechas;
            }
            set
            {
                SetPropertyValue("CambiarFechas", ref _cambiarFechas, value);
            }
        }

        public bool MInicio
        {
            get
            {
                return _mInicio;
            }
            set
            {
                SetPropertyValue("MInicio", ref _mInicio, value);
            }
        }

        public bool SArticulos
        {
            get
            {
                return _sArticulos;
            }
            set
            {
                SetPropertyValue("SArticulos", ref _sArticulos, value);
            }
        }

        public bool SClientes
        {
            get
            {
                return _sClientes;
            }
            set
            {
                SetPropertyValue("SClientes", ref _sClientes, value);
            }
        }

        public bool SConfiguracion
        {
            get
            {
                return _sConfiguracion;
            }
            set
            {
                SetPropertyValue("SConfiguracion", ref _sConfiguracion, value);
            }
        }

        public bool SCotizacion
        {
            get
            {
                return _sCotizacion;
            }
            set
            {
                SetPropertyValue("SCotizacion", ref _sCotizacion, value);
            }
        }

        public bool SLocalizacion
        {
            get
            {
                return _sLocalizacion;
            }
            set
            {
                SetPropertyValue("SLocalizacion", ref _sLocalizacion, value);
            }
        }

        public bool SPerfil
        {
            get
            {
                return _sPerfil;
            }
            set
            {
                SetPropertyValue("SPerfil", ref _sPerfil, value);
            }
        }

        /// <summary>
        /// The name is spelled SProvedores; queries and criteria strings must use this spelling, or
        /// XPO reports an unknown property.
        /// </summary>
        public bool SProvedores
        {
            get
            {
                return _sProvedores;
            }
            set
            {
                SetPropertyValue("SProvedores", ref _sProvedores, value);
            }
        }

        public bool SRepDevoluciones
        {
            get
            {
                return _sRepDevoluciones;
            }
            set
            {
                SetPropertyValue("SRepDevoluciones", ref _sRepDevoluciones, value);
            }
        }

        public bool SRepPedidos
        {
            get
            {
                return _sRepPedidos;
            }
            set
            {
                SetPropertyValue("SRepPedidos", ref _sRepPedidos, value);
            }
        }

        public bool SRepRemisiones
        {
            get
            {
                return _sRepRemisiones;
            }
            set
            {
                SetPropertyValue("SRepRemisiones", ref _sRepRemisiones, value);
            }
        }

        public bool SRepRetiroEfectivo
        {
            get
            {
                return _sRepRetiroEfectivo;
            }
            set
            {
                SetPropertyValue("SRepRetiroEfectivo", ref _sRepRetiroEfectivo, value);
            }
        }

        public bool Traslados
        {
            get
            {
                return _traslados;
            }
            set
            {
                SetPropertyValue("Traslados", ref _traslados, value);
            }
        }

        public bool MSoporte
        {
            get
            {
                return _mSoporte;
            }
            set
            {
                SetPropertyValue("MSoporte", ref _mSoporte, value);
            }
        }

        /// <summary>
        /// A changed flag is visible at once to other code holding this same object, while objects
        /// loaded in other UnitOfWork instances keep their own values until they are reloaded.
        /// </summary>
        public bool SAbonos
        {
            get
            {
                return _sAbonos;
            }
            set
            {
                SetPropertyValue("SAbonos", ref _sAbonos, value);
            }
        }

        public bool SChat
        {
            get
            {
                return _sChat;
            }
            set
            {
                SetPropertyValue("SChat", ref _sChat, value);
            }
        }

        public bool SEmpresa
        {
            get
            {
                return _sEmpresa;
            }
            set
            {
                SetPropertyValue("SEmpresa", ref _sEmpresa, value);
            }
        }

        public bool SIngresoEfectivo
        {
            get
            {
                return _sIngresoEfectivo;
            }
            set
            {
                SetPropertyValue("SIngresoEfectivo", ref _sIngresoEfectivo, value);
            }
        }

        public bool SMenuCfdiRecibidos
        {
            get
            {
                return _sMenuCfdiRecibidos;
            }
            set
            {
                SetPropertyValue("SMenuCfdiRecibidos", ref _sMenuCfdiRecibidos, value);
            }
        }

        public bool SRepCotizaciones
        {
            get
            {
                return _sRepCotizaciones;
            }
            set
            {
                SetPropertyValue("SRepCotizaciones", ref _sRepCotizaciones, value);
            }
        }

        public bool SRepImprimirCod
        {
            get
            {
                return _sRepImprimirCod;
            }
            set
            {
                SetPropertyValue("SRepImprimirCod", ref _sRepImprimirCod, value);
            }
        }

        public bool SRepIngresoEfectivo
        {
            get
            {
                return _sRepIngresoEfectivo;
            }
            set
            {
                SetPropertyValue("SRepIngresoEfectivo", ref _sRepIngresoEfectivo, value);
            }
        }

        public bool SRepRotacion
        {
            get
            {
                return _sRepRotacion;
            }
            set
            {
                SetPropertyValue("SRepRotacion", ref _sRepRotacion, value);
            }
        }

        public bool SRepVentasRpc
        {
            get
            {
                return _sRepVentasRpc;
            }
            set
            {
                SetPropertyValue("SRepVentasRpc", ref _sRepVentasRpc, value);
            }
        }

        public bool SRetiroEfectivo
        {
            get
            {
                return _sRetiroEfectivo;
            }
            set
            {
                SetPropertyValue("SRetiroEfectivo", ref _sRetiroEfectivo, value);
            }
        }

        public bool SServicios
        {
            get
            {
                return _sServicios;
            }
            set
            {
                SetPropertyValue("SServicios", ref _sServicios, value);
            }
        }

        public bool SSoporteRem
        {
            get
            {
                return _sSoporteRem;
            }
            set
            {
                SetPropertyValue("SSoporteRem", ref _sSoporteRem, value);
            }
        }

        public bool SSucursales
        {
            get
            {
                return _sSucursales;
            }
            set
            {
                SetPropertyValue("SSucursales", ref _sSucursales, value);
            }
        }

        public bool SUdm
        {
            get
            {
                return _sUdm;
            }
            set
            {
                SetPropertyValue("SUdm", ref _sUdm, value);
            }
        }

        /// <summary>
        /// LimCredito is only a yes or no value; it holds no amount.
        /// </summary>
        public bool LimCredito
        {
            get
            {
                return _limCredito;
            }
            set
            {
                SetPropertyValue("LimCredito", ref _limCredito, value);
            }
        }

        public bool MContabilidad
        {
            get
            {
                return _mContabilidad;
            }
            set
            {
                SetPropertyValue("MContabilidad", ref _mContabilidad, value);
            }
        }

        public bool SCatalogoCuentas
        {
            get
            {
                return _sCatalogoCuentas;
            }
            set
            {
                SetPropertyValue("SCatalogoCuentas", ref _sCatalogoCuentas, value);
            }
        }

        public bool SCorteDia
        {
            get
            {
                return _sCorteDia;
            }
            set
            {
                SetPropertyValue("SCorteDia", ref _sCorteDia, value);
            }
        }

        public bool SCrearPoliza
        {
            get
            {
                return _sCrearPoliza;
            }
            set
            {
                SetPropertyValue("SCrearPoliza", ref _sCrearPoliza, value);
            }
        }

        public bool SEmpleados
        {
            get
            {
                return _sEmpleados;
            }
            set
            {
                SetPropertyValue("SEmpleados", ref _sEmpleados, value);
            }
        }

        public bool SFoliosCbb
        {
            get
            {
                return _sFoliosCbb;
            }
            set
            {
                SetPropertyValue("SFoliosCbb", ref _sFoliosCbb, value);
            }
        }

        public bool SImpuestos
        {
            get
            {
                return _sImpuestos;
            }
            set
            {
                SetPropertyValue("SImpuestos", ref _sImpuestos, value);
            }
        }

        /// <summary>
        /// SLog is only a flag; nothing in this class references the log tables mapped by
        /// LogEEmpresaPyMe, LogLiteXpo or LogSistema.
        /// </summary>
        public bool SLog
        {
            get
            {
                return _sLog;
            }
            set
            {
                SetPropertyValue("SLog", ref _sLog, value);
            }
        }

        public bool SPedidos
        {
            get
            {
                return _sPedidos;
            }
            set
            {
                SetPropertyValue("SPedidos", ref _sPedidos, value);
            }
        }

        /// <summary>
        /// SPerfil and SPerfiles are two distinct columns; setting one leaves the other as it was.
        /// </summary>
        public bool SPerfiles
        {
            get
            {
                return _sPerfiles;
            }
            set
            {
                SetPropertyValue("SPerfiles", ref _sPerfiles, value);
            }
        }

        public bool SProComp
        {
            get
            {
                return _sProComp;
            }
            set
            {
                SetPropertyValue("SProComp", ref _sProComp, value);
            }
        }

        public bool SRegimenes
        {
            get
            {
                return _sRegimenes;
            }
            set
            {
                SetPropertyValue("SRegimenes", ref _sRegimenes, value);
            }
        }

        public bool SRepClientes
        {
            get
            {
                return _sRepClientes;
            }
            set
            {
                SetPropertyValue("SRepClientes", ref _sRepClientes, value);
            }
        }

        public bool SRepCompras
        {
            get
            {
                return _sRepCompras;
            }
            set
            {
                SetPropertyValue("SRepCompras", ref _sRepCompras, value);
            }
        }

        public bool SRepNomina
        {
            get
            {
                return _sRepNomina;
            }
            set
            {
                SetPropertyValue("SRepNomina", ref _sRepNomina, value);
            }
        }

        public bool SRepTransferencias
        {
            get
            {
                return _sRepTransferencias;
            }
            set
            {
                SetPropertyValue("SRepTransferencias", ref _sRepTransferencias, value);
            }
        }

        public bool SUsuarios
        {
            get
            {
                return _sUsuarios;
            }
            set
            {
                SetPropertyValue("SUsuarios", ref _sUsuarios, value);
            }
        }

        public bool CambioDatos
        {
            get
            {
                return _cambioDatos;
            }
            set
            {
                SetPropertyValue("CambioDatos", ref _cambioDatos, value);
            }
        }

        /// <summary>
        /// A row with every flag false is valid to save; the class requires none of them to be
        /// true.
        /// </summary>
        public bool MHospedaje
        {
            get
            {
                return _mHospedaje;
            }
            set
            {
                SetPropertyValue("MHospedaje", ref _mHospedaje, value);
            }
        }

        public bool MNomina
        {
            get
            {
                return _mNomina;
            }
            set
            {
                SetPropertyValue("MNomina", ref _mNomina, value);
            }
        }

        public bool SConfiguracionNom
        {
            get
            {
                return _sConfiguracionNom;
            }
            set
            {
                SetPropertyValue("SConfiguracionNom", ref _sConfiguracionNom, value);
            }
        }

        public bool SMenuMerma
        {
            get
            {
                return _sMenuMerma;
            }
            set
            {
                SetPropertyValue("SMenuMerma", ref _sMenuMerma, value);
            }
        }

        public bool SPuntoEquilibrio
        {
            get
            {
                return _sPuntoEquilibrio;
            }
            set
            {
                SetPropertyValue("SPuntoEquilibrio", ref _sPuntoEquilibrio, value);
            }
        }

        public bool SRenovarLicencia
        {
            get
            {
                return _sRenovarLicencia;
            }
            set
            {
                SetPropertyValue("SRenovarLicencia", ref _sRenovarLicencia, value);
            }
        }

        public bool SVerPrecios
        {
            get
            {
                return _sVerPrecios;
            }
            set
            {
                SetPropertyValue("SVerPrecios", ref _sVerPrecios, value);
            }
        }

        /// <summary>
        /// The name is spelled VericaCatBase, and the column and any criteria strings follow that
        /// spelling exactly.
        /// </summary>
        public bool VericaCatBase
        {
            get
            {
                return _vericaCatBase;
            }
            set
            {
                // Adding a flag means adding a field, a property and a matching SetPropertyValue
                // name; XPO adds the new column when it updates the schema.
                SetPropertyValue("VericaCatBase", ref _vericaCatBase, value);
            }
        }

        /// <summary>
        /// The UnitOfWork passed here owns the object: it is inserted into the menus table when
        /// that UnitOfWork commits, and objects from a different session cannot reference it.
        /// </summary>
        public MenusXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
