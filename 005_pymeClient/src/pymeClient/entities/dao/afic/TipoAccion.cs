/*
 * Creation, modification and deletion kinds, numbered 1 to 3, with no zero member.
 */
namespace pymeClient.entities.dao.afic
{
    public enum TipoAccion
    {
        Creacion = 1,
        Modificacion = 2,
        Eliminacion = 3
    }
}
