namespace entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Tipo de artículo de un producto vendido (columna TipoItem): 1 el artículo normal, que lleva existencias.
    /// </summary>
    public enum TipoItem
    {
        Normal = 1
    }
}
