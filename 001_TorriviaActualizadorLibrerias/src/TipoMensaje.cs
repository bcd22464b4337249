namespace Torrivia.ActualizadorLibrerias
{
    /// <summary>
    /// Tipo de cada renglón de la bitácora; se escribe en mayúsculas (INFO, WARNING, ERROR).
    /// </summary>
    public enum TipoMensaje
    {
        Info,
        Warning,
        Error
    }
}
