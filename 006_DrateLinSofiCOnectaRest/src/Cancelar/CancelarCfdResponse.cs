/*
 * Holds the cancellation reply that GetResponse deserializes from JSON.
 */
namespace DrateLin.SofiCOnecta.Rest.Cancelar
{
    public class CancelarCfdResponse
    {
        public int Estatus { get; set; }
        public string AcuseCancelacion { get; set; }
    }
}
