namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Avance de una sincronización con el servidor central, que recibe el delegado
    /// CustomizeTool.ReportSync.
    /// </summary>
    public class CODESyncData
    {
    }
}
