namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Clase que representa una entidad muchos a muchos.
    /// </summary>
    public class ObjRemisionProductoVendido
    {
        /// <summary>
        /// Each instance links one IdRemison to one IdProductoVendido. Nothing here rejects a
        /// repeated pair or a zero identifier.
        /// </summary>
        private long idRemison;
        /// <summary>
        /// Obtiene o estable lo valor del identificador de la remisión. 
        /// </summary>
        public long IdRemison
        {
            get { return idRemison; }
            set { idRemison = value; }
        }
        private long idProductoVendido;
        /// <summary>
        /// Obtiene o estable lo valor del identificador del artículo o servicio. 
        /// </summary>
        public long IdProductoVendido
        {
            get { return idProductoVendido; }
            set { idProductoVendido = value; }
        }
    }
}
