using System;

namespace entities.orm.empresarial.facturacion
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class TipoPago
    {
        private Int64 idTipoPago;
        private String nombre;
        private String descripcion;
        private Boolean isEliminado;
        /// <summary>
        /// Credit and stock discount flags are independent; a type can set either, both or none.
        /// </summary>
        private Boolean isCredito;
        private Boolean descontarAlmacen;
        
        /// <summary>
        /// Propiedad que obtiene o establece el identificador del tipo de pago
        /// </summary>
        public Int64 IdTipoPago
        {
            get { return idTipoPago; }
            set { idTipoPago = value; }
        }
        
        /// <summary>
        /// Propiedad que obtiene o establece el nombre del tipo de pago
        /// </summary>
        public String Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
        
        /// <summary>
        /// Propiedad que obtiene o establece una descripcion del tipo de pago
        /// </summary>
        public String Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
        
        /// <summary>
        /// Propiedad que obtiene o establece un valor que indica si el tipo de pago fue eliminado
        /// </summary>
        public Boolean IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }
        
        /// <summary>
        /// Indica si el pago es de crédito
        /// </summary>
        public Boolean IsCredito
        {
            get { return isCredito; }
            set { isCredito = value; }
        }

        public override string ToString()
        {
            // Payment types that reduce stock show a trailing dash after the name in lists; a null
            // name then shows just the dash.
            if (this.descontarAlmacen)
                return Nombre + " -";
            else
                return Nombre;
        }

        /// <summary>
        /// Indica si el pago descontara del almacen
        /// </summary>
        public Boolean DescontarAlmacen
        {
            get { return descontarAlmacen; }
            set { descontarAlmacen = value; }
        }
    }
}
