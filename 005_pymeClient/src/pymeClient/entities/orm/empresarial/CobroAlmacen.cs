/*
 * Holds one line of a charge as a plain mutable record: every property reads and writes its own
 * private field with no checks, so the class enforces no rules and computes nothing. Unset fields
 * keep the C# defaults: 0 for the numbers, false for IsEliminado, null for the two strings and
 * DateTime.MinValue for the two dates.
 */
using System;

namespace pymeClient.entities.orm.empresarial
{
    [global::System.Reflection.Obfuscation(Exclude = true)]
    public class CobroAlmacen
    {
        private long idCobroAlmacen;
        private long idCobro;
        private long idAlmacen;
        /// <summary>
        /// IsEliminado is only a flag. Nothing here removes the record or hides it from the
        /// CobroProgramado.Elementos or Cobro.Items lists that can hold it.
        /// </summary>
        private bool isEliminado;
        /// <summary>
        /// Cantidad, PrecioUnitario and Total are stored separately. Setting Cantidad to 3 and
        /// PrecioUnitario to 2.50 leaves Total at whatever was last assigned, not 7.50, so callers
        /// have to set Total themselves.
        /// </summary>
        private decimal cantidad;
        private decimal precioUnitario;
        private string nombreItem;
        private string codigoItem;
        private decimal total;
        private long usuarioRegistro;
        private DateTime fechaRegistro;
        private long usuarioUpdate;
        private DateTime lastUpdate;

        public long IdCobroAlmacen
        {
            get { return idCobroAlmacen; }
            set { idCobroAlmacen = value; }
        }

        public long IdCobro
        {
            get { return idCobro; }
            set { idCobro = value; }
        }

        public long IdAlmacen
        {
            get { return idAlmacen; }
            set { idAlmacen = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public decimal Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        public decimal PrecioUnitario
        {
            get { return precioUnitario; }
            set { precioUnitario = value; }
        }

        public string NombreItem
        {
            get { return nombreItem; }
            set { nombreItem = value; }
        }

        public string CodigoItem
        {
            get { return codigoItem; }
            set { codigoItem = value; }
        }

        public decimal Total
        {
            get { return total; }
            set { total = value; }
        }

        public long UsuarioRegistro
        {
            get { return usuarioRegistro; }
            set { usuarioRegistro = value; }
        }

        public DateTime FechaRegistro
        {
            get { return fechaRegistro; }
            set { fechaRegistro = value; }
        }

        public long UsuarioUpdate
        {
            get { return usuarioUpdate; }
            set { usuarioUpdate = value; }
        }

        public DateTime LastUpdate
        {
            get { return lastUpdate; }
            set { lastUpdate = value; }
        }
    }
}
