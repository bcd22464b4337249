namespace DrateLin.SofiCOnecta.Rest
{
    /// <summary>
    /// Validity as the SAT reports it: "Vigente", "Cancelado" or "No Encontrado".
    /// </summary>
    public class ValidarCfdResponse
    {
        public string Estado { get; set; }
    }
}
