/*
 * Journal entry kinds, where Undefinied takes 0, the default for an unset field.
 */
namespace pymeClient.entities.dao.empresarial.contabilidad
{
    public enum TipoPoliza
    {
        Undefinied = 0,
        Ingreso = 1,
        Egreso = 2,
        Diario = 3,
    }
}
