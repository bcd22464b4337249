/*
 * Holds one fixed-asset record as a plain data object. Each private field is exposed through a
 * get/set property that stores and returns the value unchanged, with no validation. Only
 * ComodatoString, ToString and NombreString compute anything, and they just format existing
 * fields. The record links to an Item, a Resguardos custody entry, a Galerias list and a Terminal.
 * It keeps location text with decimal coordinates for branch, department, office and the latest
 * update, and stores sync flags and dates for the record and its code beside the business data.
 */
using System;
using System.Collections.Generic;
using entities.orm.empresarial.bodega;
using entities.orm.essentials;
namespace entities.orm.empresarial.Afic
{
    /// <summary>
    /// [Serializable] covers every instance field, including isSyncCode and dateSyncServerCode
    /// declared near the end, so adding or removing a field changes what runtime serialization
    /// writes and reads.
    /// </summary>
    [Serializable]
    public class ControlActivo
    {
        /// <summary>
        /// Unset numeric keys such as this one stay 0, the default for long; nothing in this class
        /// assigns an id, so 0 can mean a record whose key was never set.
        /// </summary>
        private long idControlActivo;
        private string categoria;
        /// <summary>
        /// Item reference, null until assigned; ToString and NombreString check it for null before
        /// reading Nombre, but every other reader gets the reference exactly as stored.
        /// </summary>
        private Item item;
        private long idTipoActivo;
        private TypeAdquisicion comodato;
        /// <summary>
        /// DateTime fields that are never set hold DateTime.MinValue, not null, so code testing for
        /// a missing date must compare against that value.
        /// </summary>
        private DateTime fechaAsignacion;
        private string area;
        private DateTime fechaMovimiento;
        private string oficina;
        /// <summary>
        /// Backing store for the Entidad property; no property is named after this field.
        /// </summary>
        private string dependencia;
        /// <summary>
        /// Backing store for the Sucursal property; no property is named after this field.
        /// </summary>
        private string secretaria;
        private string caracteristicas;
        private string noSerie;
        private string codigoActivo;
        private string ubicacionFisica;
        private long idUsuarioRegistro;
        private string nombreUsuarioRegistro;
        /// <summary>
        /// Deletion flag kept on the record itself; setting it does not remove the object, its
        /// Resguardo or its Galeria entries.
        /// </summary>
        private bool isEliminado;
        private string codigoCompra;
        private long idCompra;
        private long idProveedor;
        private long consecutivoCodigo;
        private long idActivoPadre;
        /// <summary>
        /// Plain int with no range check; the class attaches no meaning to any of its values.
        /// </summary>
        private int tipoAccion;
        private string marca;
        private string modelo;
        private string color;
        /// <summary>
        /// Invoice and current values are stored independently; nothing here derives valorActual
        /// from valorFactura or from the depreciation fields further down.
        /// </summary>
        private decimal valorFactura;
        private decimal valorActual;
        private DateTime fechaAdquisicion;
        private long condicionesBien;
        private bool isActivo;
        private long keyEntidad;
        private long keySucursal;
        /// <summary>
        /// Sucursal, departamento and oficina each get a location string plus two decimal
        /// coordinates; the decimals read 0 when never set, which cannot be told apart from a real
        /// 0.
        /// </summary>
        private string ubicacionSucursal;
        private decimal altitudSucursal;
        private decimal longitudSucursal;
        private string departamento;
        private long keyDepartamento;
        private string ubicacionDepartamento;
        private decimal altitudDepartamento;
        private decimal longitudDepartamento;
        private long keyOficina;
        private string ubicacionOficina;
        private decimal altitudOficina;
        private decimal longitudOficina;
        private string descripcionDetallada;
        private string cuentaContable;
        /// <summary>
        /// This update group holds a description and two coordinates kept apart from the three
        /// location groups above; setting one group leaves the others untouched.
        /// </summary>
        private string descripcionUpdate;
        private decimal altitudUpdate;
        private decimal longitudUpdate;
        private Resguardos resguardo;
        /// <summary>
        /// List reference, null until a caller assigns one; the setter stores the caller's own
        /// list, so later changes to that list show through Galeria.
        /// </summary>
        private List<Galerias> galeria;
        private Terminal terminal;
        private long idControlActivoTerminal;
        /// <summary>
        /// Sync state of the record itself; isSyncCode and dateSyncServerCode, declared near the
        /// end, hold a second sync state that is set separately.
        /// </summary>
        private bool isSync;
        private DateTime dateSyncServer;
        private DateTime dateSyncTerminal;
        private string uidd;
        /// <summary>
        /// Quantity and unit value are stored as given; no total is computed from them, so Cantidad
        /// 3 and ValorUnitario 10 still leave ValorFactura at whatever was set.
        /// </summary>
        private decimal cantidad;
        private decimal valorUnitario;
        private long idActivoComposicion;
        private long idActivoComposicionTerminal;
        private string numeroParte;
        private string actividad;
        private TypeActivo tipoActivo;
        private DateTime fechaInicioUso;
        private DateTime fechaFinUso;
        /// <summary>
        /// Service life in months as a decimal, so fractional months are accepted; it is not
        /// checked against fechaInicioUso or fechaFinUso.
        /// </summary>
        private decimal numeroMesesVidaUtil;
        private long idUsuarioActualizo;
        private string nombreUsuarioActualizo;
        private long idTerminalActualizo;
        private string qr;
        private long idUnidadMedida;
        private string descripcionUnidadMedida;
        private decimal limiteMenorDepreciacion;
        /// <summary>
        /// Depreciation settings are only stored here; no method in this class applies them to any
        /// value.
        /// </summary>
        private TypeDepreciacion tipoDepreciacion;

        /// <summary>
        /// Properties from here down to IsActivo are virtual, so a subclass or runtime proxy can
        /// override them; those from KeyEntidad onward are not, and cannot be intercepted that way.
        /// </summary>
        public virtual long IdControlActivo
        {
            get
            {
                return idControlActivo;
            }
            set
            {
                idControlActivo = value;
            }
        }

        public virtual Item Item
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
            }
        }

        public virtual long IdTipoActivo
        {
            get
            {
                return idTipoActivo;
            }
            set
            {
                idTipoActivo = value;
            }
        }

        public virtual TypeAdquisicion Comodato
        {
            get
            {
                return comodato;
            }
            set
            {
                comodato = value;
            }
        }

        /// <summary>
        /// Read-only text of Comodato, built by calling comodato.ToString() on every read; it has
        /// no setter or backing field, so its value always follows Comodato.
        /// </summary>
        public string ComodatoString {
            get
            {
                return comodato.ToString();
            } 
        }

        public virtual DateTime FechaAsignacion
        {
            get
            {
                return fechaAsignacion;
            }
            set
            {
                fechaAsignacion = value;
            }
        }

        public virtual string Area
        {
            get
            {
                return area;
            }
            set
            {
                area = value;
            }
        }

        public virtual DateTime FechaMovimiento
        {
            get
            {
                return fechaMovimiento;
            }
            set
            {
                fechaMovimiento = value;
            }
        }

        public virtual string Oficina
        {
            get
            {
                return oficina;
            }
            set
            {
                oficina = value;
            }
        }

        /// <summary>
        /// Entidad reads and writes the dependencia field, so the property name and the field name
        /// refer to the same value.
        /// </summary>
        public virtual string Entidad
        {
            get
            {
                return dependencia;
            }
            set
            {
                dependencia = value;
            }
        }

        /// <summary>
        /// Sucursal reads and writes the secretaria field; there is no field named sucursal.
        /// </summary>
        public virtual string Sucursal
        {
            get
            {
                return secretaria;
            }
            set
            {
                secretaria = value;
            }
        }

        public virtual string Caracteristicas
        {
            get
            {
                return caracteristicas;
            }
            set
            {
                caracteristicas = value;
            }
        }

        public virtual string NoSerie
        {
            get
            {
                return noSerie;
            }
            set
            {
                noSerie = value;
            }
        }

        public virtual string CodigoActivo
        {
            get
            {
                return codigoActivo;
            }
            set
            {
                codigoActivo = value;
            }
        }

        public virtual string UbicacionFisica
        {
            get
            {
                return ubicacionFisica;
            }
            set
            {
                ubicacionFisica = value;
            }
        }

        public virtual long IdUsuarioRegistro
        {
            get
            {
                return idUsuarioRegistro;
            }
            set
            {
                idUsuarioRegistro = value;
            }
        }

        public virtual string NombreUsuarioRegistro
        {
            get
            {
                return nombreUsuarioRegistro;
            }
            set
            {
                nombreUsuarioRegistro = value;
            }
        }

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

        public virtual string CodigoCompra
        {
            get
            {
                return codigoCompra;
            }
            set
            {
                codigoCompra = value;
            }
        }

        public virtual long IdCompra
        {
            get
            {
                return idCompra;
            }
            set
            {
                idCompra = value;
            }
        }

        public virtual long IdProveedor
        {
            get
            {
                return idProveedor;
            }
            set
            {
                idProveedor = value;
            }
        }

        public virtual long ConsecutivoCodigo
        {
            get
            {
                return consecutivoCodigo;
            }
            set
            {
                consecutivoCodigo = value;
            }
        }

        public virtual long IdActivoPadre
        {
            get
            {
                return idActivoPadre;
            }
            set
            {
                idActivoPadre = value;
            }
        }

        public virtual int TipoAccion
        {
            get
            {
                return tipoAccion;
            }
            set
            {
                tipoAccion = value;
            }
        }

        public virtual string Marca
        {
            get
            {
                return marca;
            }
            set
            {
                marca = value;
            }
        }

        public virtual string Modelo
        {
            get
            {
                return modelo;
            }
            set
            {
                modelo = value;
            }
        }

        public virtual string Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }

        public virtual decimal ValorFactura
        {
            get
            {
                return valorFactura;
            }
            set
            {
                valorFactura = value;
            }
        }

        public virtual decimal ValorActual
        {
            get
            {
                return valorActual;
            }
            set
            {
                valorActual = value;
            }
        }

        public virtual DateTime FechaAdquisicion
        {
            get
            {
                return fechaAdquisicion;
            }
            set
            {
                fechaAdquisicion = value;
            }
        }

        public virtual long CondicionesBien
        {
            get
            {
                return condicionesBien;
            }
            set
            {
                condicionesBien = value;
            }
        }

        public virtual bool IsActivo
        {
            get
            {
                return isActivo;
            }
            set
            {
                isActivo = value;
            }
        }

        /// <summary>
        /// KeyEntidad and KeySucursal sit beside the Entidad and Sucursal text properties but use
        /// separate fields; changing a key does not update the text, nor the reverse.
        /// </summary>
        public long KeyEntidad
        {
            get
            {
                return keyEntidad;
            }
            set
            {
                keyEntidad = value;
            }
        }

        public long KeySucursal
        {
            get
            {
                return keySucursal;
            }
            set
            {
                keySucursal = value;
            }
        }

        public string UbicacionSucursal
        {
            get
            {
                return ubicacionSucursal;
            }
            set
            {
                ubicacionSucursal = value;
            }
        }

        public decimal AltitudSucursal
        {
            get
            {
                return altitudSucursal;
            }
            set
            {
                altitudSucursal = value;
            }
        }

        public decimal LongitudSucursal
        {
            get
            {
                return longitudSucursal;
            }
            set
            {
                longitudSucursal = value;
            }
        }

        public string Departamento
        {
            get
            {
                return departamento;
            }
            set
            {
                departamento = value;
            }
        }

        public string UbicacionDepartamento
        {
            get
            {
                return ubicacionDepartamento;
            }
            set
            {
                ubicacionDepartamento = value;
            }
        }

        public decimal AltitudDepartamento
        {
            get
            {
                return altitudDepartamento;
            }
            set
            {
                altitudDepartamento = value;
            }
        }

        public decimal LongitudDepartamento
        {
            get
            {
                return longitudDepartamento;
            }
            set
            {
                longitudDepartamento = value;
            }
        }

        public long KeyOficina
        {
            get
            {
                return keyOficina;
            }
            set
            {
                keyOficina = value;
            }
        }

        public string UbicacionOficina
        {
            get
            {
                return ubicacionOficina;
            }
            set
            {
                ubicacionOficina = value;
            }
        }

        /// <summary>
        /// The office coordinates are declared apart, with AltitudOficina further down after
        /// KeyDepartamento, so both places need editing when this group changes.
        /// </summary>
        public decimal LongitudOficina
        {
            get
            {
                return longitudOficina;
            }
            set
            {
                longitudOficina = value;
            }
        }

        public string DescripcionDetallada
        {
            get
            {
                return descripcionDetallada;
            }
            set
            {
                descripcionDetallada = value;
            }
        }

        public string CuentaContable
        {
            get
            {
                return cuentaContable;
            }
            set
            {
                cuentaContable = value;
            }
        }

        public decimal AltitudUpdate
        {
            get
            {
                return altitudUpdate;
            }
            set
            {
                altitudUpdate = value;
            }
        }

        public decimal LongitudUpdate
        {
            get
            {
                return longitudUpdate;
            }
            set
            {
                longitudUpdate = value;
            }
        }

        public string DescripcionUpdate
        {
            get
            {
                return descripcionUpdate;
            }
            set
            {
                descripcionUpdate = value;
            }
        }

        public long KeyDepartamento
        {
            get
            {
                return keyDepartamento;
            }
            set
            {
                keyDepartamento = value;
            }
        }

        public decimal AltitudOficina
        {
            get
            {
                return altitudOficina;
            }
            set
            {
                altitudOficina = value;
            }
        }

        /// <summary>
        /// Single custody entry; its own IdControlActivo is not kept in step with this record's
        /// IdControlActivo by either class.
        /// </summary>
        public Resguardos Resguardo
        {
            get
            {
                return resguardo;
            }
            set
            {
                resguardo = value;
            }
        }

        public List<Galerias> Galeria
        {
            get
            {
                return galeria;
            }
            set
            {
                galeria = value;
            }
        }

        public Terminal Terminal
        {
            get
            {
                return terminal;
            }
            set
            {
                terminal = value;
            }
        }

        /// <summary>
        /// Held separately from IdControlActivo; nothing here links or reconciles the two ids.
        /// </summary>
        public long IdControlActivoTerminal
        {
            get
            {
                return idControlActivoTerminal;
            }
            set
            {
                idControlActivoTerminal = value;
            }
        }

        public bool IsSync
        {
            get
            {
                return isSync;
            }
            set
            {
                isSync = value;
            }
        }

        public DateTime DateSyncServer
        {
            get
            {
                return dateSyncServer;
            }
            set
            {
                dateSyncServer = value;
            }
        }

        public DateTime DateSyncTerminal
        {
            get
            {
                return dateSyncTerminal;
            }
            set
            {
                dateSyncTerminal = value;
            }
        }

        public string Uidd
        {
            get
            {
                return uidd;
            }
            set
            {
                uidd = value;
            }
        }

        public decimal Cantidad
        {
            get
            {
                return cantidad;
            }
            set
            {
                cantidad = value;
            }
        }

        public decimal ValorUnitario
        {
            get
            {
                return valorUnitario;
            }
            set
            {
                valorUnitario = value;
            }
        }

        /// <summary>
        /// Composition ids use the same pair form as IdControlActivo and IdControlActivoTerminal,
        /// and each of the two is stored independently.
        /// </summary>
        public long IdActivoComposicion
        {
            get
            {
                return idActivoComposicion;
            }
            set
            {
                idActivoComposicion = value;
            }
        }

        public long IdActivoComposicionTerminal
        {
            get
            {
                return idActivoComposicionTerminal;
            }
            set
            {
                idActivoComposicionTerminal = value;
            }
        }

        public string NumeroParte
        {
            get
            {
                return numeroParte;
            }
            set
            {
                numeroParte = value;
            }
        }

        public string Actividad
        {
            get
            {
                return actividad;
            }
            set
            {
                actividad = value;
            }
        }


        public TypeActivo TipoActivo
        {
            get
            {
                return tipoActivo;
            }
            set
            {
                tipoActivo = value;
            }
        }

        public DateTime FechaInicioUso
        {
            get
            {
                return fechaInicioUso;
            }
            set
            {
                fechaInicioUso = value;
            }
        }

        public DateTime FechaFinUso
        {
            get
            {
                return fechaFinUso;
            }
            set
            {
                fechaFinUso = value;
            }
        }

        public decimal NumeroMesesVidaUtil
        {
            get
            {
                return numeroMesesVidaUtil;
            }
            set
            {
                numeroMesesVidaUtil = value;
            }
        }

        public long IdUsuarioActualizo
        {
            get
            {
                return idUsuarioActualizo;
            }
            set
            {
                idUsuarioActualizo = value;
            }
        }

        public string NombreUsuarioActualizo
        {
            get
            {
                return nombreUsuarioActualizo;
            }
            set
            {
                nombreUsuarioActualizo = value;
            }
        }

        public long IdTerminalActualizo
        {
            get
            {
                return idTerminalActualizo;
            }
            set
            {
                idTerminalActualizo = value;
            }
        }

        public string Qr
        {
            get
            {
                return qr;
            }
            set
            {
                qr = value;
            }
        }

        public long IdUnidadMedida
        {
            get
            {
                return idUnidadMedida;
            }
            set
            {
                idUnidadMedida = value;
            }
        }

        public string DescripcionUnidadMedida
        {
            get
            {
                return descripcionUnidadMedida;
            }
            set
            {
                descripcionUnidadMedida = value;
            }
        }

        public decimal LimiteMenorDepreciacion
        {
            get
            {
                return limiteMenorDepreciacion;
            }
            set
            {
                limiteMenorDepreciacion = value;
            }
        }

        public TypeDepreciacion TipoDepreciacion
        {
            get
            {
                return tipoDepreciacion;
            }
            set
            {
                tipoDepreciacion = value;
            }
        }

        /// <summary>
        /// Concatenates codigoActivo and the item's Nombre with no separator, and string.Format
        /// prints null arguments as empty text; for codigoActivo "A-7" and Nombre "Silla" it
        /// returns "A-7Silla", and with no item just "A-7".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}{1}", codigoActivo, item!=null?item.Nombre:string.Empty);
        }

        /// <summary>
        /// Uses the same parts as ToString but joins them with a space, so "A-7" with item "Silla"
        /// gives "A-7 Silla"; with no item the result keeps a trailing space, "A-7 ".
        /// </summary>
        public string NombreString
        {
            get {
                return string.Format("{0} {1}", codigoActivo, item != null ? item.Nombre : string.Empty);
            }
        }

        /// <summary>
        /// Second sync flag, for the record's code, separate from isSync; although declared here
        /// rather than with the other fields, it is serialized like them.
        /// </summary>
        private bool isSyncCode;

        public bool IsSyncCode
        {
            get
            {
                return isSyncCode;
            }
            set
            {
                isSyncCode = value;
            }
        }

        /// <summary>
        /// Unset value is DateTime.MinValue, matching the other date fields.
        /// </summary>
        private DateTime dateSyncServerCode;

        public DateTime DateSyncServerCode
        {
            get
            {
                return dateSyncServerCode;
            }
            set
            {
                dateSyncServerCode = value;
            }
        }

        /// <summary>
        /// Backed by the categoria field, which is declared first among the fields even though this
        /// property comes last.
        /// </summary>
        public string Categoria
        {
            get {
                return categoria;
            }
            set {
                categoria = value;
            }
        }
    }
}
