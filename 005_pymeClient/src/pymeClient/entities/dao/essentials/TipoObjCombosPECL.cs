/*
 * Seven object kinds numbered 1 to 7, from Pais through Perfil, and zero matches none.
 */
namespace pymeClient.entities.dao.essentials
{
    public enum TipoObjCombosPECL
    {
        Pais = 1,
        Estado = 2,
        Ciudad = 3,
        Localidad = 4,
        EstadoCivil = 5,
        TipoTelefono = 6,
        Perfil = 7
    }
}
