namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class TipoOrdenPago
    {

        /// <summary>
        /// Identificador de los datos
        /// </summary>
        public long IdTipoOrdenPago { get; set; }

        /// <summary>
        /// Nombre del tipo de ordenPago
        /// </summary>
        public string Nombre { get; set; }

        /// <summary>
        /// Las siglas del tipo de ordenPago
        /// </summary>
        public string Siglas { get; set; }

        /// <summary>
        /// La fuente del tipo de ordenPago
        /// </summary>
        public string Fuente { get; set; }

        /// <summary>
        /// Es eliminada
        /// </summary>
        public bool IsEliminado { get; set; }

        /// <summary>
        /// A null Siglas or Nombre is joined as empty text, e.g. " - Nombre".
        /// </summary>
        public override string ToString()
        {
            return this.Siglas + " - " + this.Nombre;
        }
    }
}
