namespace entities.orm.empresarial.contabilidad
{
    /// <summary>
    /// Estado de una póliza (columna Estado de asiento): Pendiente, el de una póliza recién registrada.
    /// </summary>
    public enum TypeAsientoEstado
    {
        Pendiente = 0
    }
}
