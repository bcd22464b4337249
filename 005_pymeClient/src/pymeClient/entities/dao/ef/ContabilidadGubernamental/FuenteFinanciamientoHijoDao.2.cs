/*
 * Data access class for FuenteFinanciamientoHijo, with all members inherited.
 */
using pymeClient.@base.Model;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class FuenteFinanciamientoHijoDao : CodeDaoLogicEf<FuenteFinanciamientoHijo>
    {
    }
}
