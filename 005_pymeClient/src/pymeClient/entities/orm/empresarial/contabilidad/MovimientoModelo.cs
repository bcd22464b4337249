/*
 * Describes one movement line of an accounting template. It records the Cuenta the line refers to,
 * its movement type, the CFDI element type linked to it, its association type and a soft-delete
 * flag. The parent template is referenced only by IdPolizaModelo.
 */
using System;



using entities.orm.empresarial.contabilidad;
using pymeClient.entities.orm.Interceptores;

namespace pymeClient.entities.orm.empresarial.contabilidad
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class MovimientoModelo
    {

        Int64 idMovimientoModelo;
        Cuenta cuenta;
        TypeMovimiento tipoMovimiento;
        TypeElementCFDI elementCFDI;
        TypeAsociacionMovimientoModelo tipoAsociacion;
        /// <summary>
        /// isEliminado defaults to false, so a new line counts as active.
        /// </summary>
        bool isEliminado;
        /// <summary>
        /// PolizaModelo.MovimientosModelo holds these lines, but adding a line to that list does
        /// not fill this id, so the caller must set it to keep the two sides consistent.
        /// </summary>
        Int64 idPolizaModelo;


        public Int64 IdMovimientoModelo
        {
            get { return idMovimientoModelo; }
            set { idMovimientoModelo = value; }
        }


        public Cuenta Cuenta
        {
            get { return cuenta; }
            set { cuenta = value; }
        }


        public TypeMovimiento TipoMovimiento
        {
            get { return tipoMovimiento; }
            set { tipoMovimiento = value; }
        }

        public TypeElementCFDI ElementCfdi
        {
            get { return elementCFDI; }
            set { elementCFDI = value; }
        }

        public TypeAsociacionMovimientoModelo TipoAsociacion
        {
            get { return tipoAsociacion; }
            set { tipoAsociacion = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }


        public Int64 IdPolizaModelo
        {
            get { return idPolizaModelo; }
            set { idPolizaModelo = value; }
        }
    }
}
