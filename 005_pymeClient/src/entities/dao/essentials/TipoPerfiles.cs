namespace entities.dao.essentials
{
    /// <summary>
    /// User profile kinds valued 1 to 5; zero matches no member.
    /// </summary>
    public enum TipoPerfiles
    {
        Administrador = 1,
        Facturista = 2,
        Contador=3,
        Almacenista=4,
        Supervisor=5
    }
}
