/*
 * Maps one configuration key and value to an accounting Cuenta, together with the configuration
 * type, the entry type and the movement type it applies to. All state lives in private fields
 * behind plain properties. IsConfiguradoString is the one derived member: it turns the
 * IsConfigurado flag into a display label.
 */
using System;

using entities.orm.empresarial.contabilidad;
using pymeClient.entities.dao.empresarial.contabilidad;

namespace pymeClient.entities.orm.empresarial.contabilidad
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class ConfiguracionCuenta
    {
        long _idConfiguracionCuenta;
        Cuenta cuenta;
        TypeConfiguracionCuenta tipoConfiguracion;
        String keyConfiguracion;
        String valueConfiguracion;
        /// <summary>
        /// isConfigurado defaults to false, so a fresh instance reads as new until a caller sets
        /// it.
        /// </summary>
        bool isConfigurado;
        TipoPoliza tipoAsiento;
        TypeMovimiento tipoMovimiento;

        public long IdConfiguracionCuenta
        {
            get { return _idConfiguracionCuenta; }
            set { _idConfiguracionCuenta = value; }
        }

        public Cuenta Cuenta
        {
            get { return cuenta; }
            set { cuenta = value; }
        }

        public TypeConfiguracionCuenta TipoConfiguracion
        {
            get { return tipoConfiguracion; }
            set { tipoConfiguracion = value; }
        }

        public String KeyConfiguracion
        {
            get { return keyConfiguracion; }
            set { keyConfiguracion = value; }
        }

        public String ValueConfiguracion
        {
            get { return valueConfiguracion; }
            set { valueConfiguracion = value; }
        }

        public bool IsConfigurado
        {
            get { return isConfigurado; }
            set { isConfigurado = value; }
        }

        public TipoPoliza TipoAsiento
        {
            get { return tipoAsiento; }
            set { tipoAsiento = value; }
        }

        public TypeMovimiento TipoMovimiento 
        {
            get { return tipoMovimiento; }
            set { tipoMovimiento = value; }
        }
        public string IsConfiguradoString
        {
            // Computed on each read with no backing field: true gives YA EXISTE and false gives
            // NUEVO, so a change to IsConfigurado shows up at once.
            get { return IsConfigurado? "YA EXISTE":"NUEVO"; }
        }
    }
}
