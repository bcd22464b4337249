/*
 * Describes an accounting template with a name, a description, a TipoPoliza and a soft-delete
 * flag, and owns a list of MovimientoModelo lines. The constructor creates the list so lines can
 * be added straight away. ToString returns the name for display.
 */
using System;

using System.Collections.Generic;


using pymeClient.entities.dao.empresarial.contabilidad;
using pymeClient.entities.orm.Interceptores;

namespace pymeClient.entities.orm.empresarial.contabilidad
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PolizaModelo
    {
        Int64 idPolizaModelo;
        String nombre;
        String descripcion;
        TipoPoliza tipoPoliza;
        bool isEliminado;  

        List<MovimientoModelo> movimientosModelo;

        public PolizaModelo()
        {
            // Without this line the list would start as null. It stays non-null unless the setter
            // later assigns null.
            movimientosModelo = new List<MovimientoModelo>();
        }

        public Int64 IdPolizaModelo
        {
            get { return idPolizaModelo; }
            set { idPolizaModelo = value; }
        }

        public String Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public String Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public TipoPoliza TipoPoliza
        {
            get { return tipoPoliza; }
            set { tipoPoliza = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public List<MovimientoModelo> MovimientosModelo
        {
            get { return movimientosModelo; }
            // The setter replaces the whole list reference, so lines added to the previous list
            // are no longer seen through this property.
            set { movimientosModelo = value; }
        }

        public override string ToString()
        {
            // Returns the raw nombre, which is null on a new instance until Nombre is set.
            return nombre;
        }


    }
}
