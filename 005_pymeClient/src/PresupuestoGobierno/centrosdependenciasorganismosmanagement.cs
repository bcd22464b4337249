/*
 * Maps a row to a CentrosDependenciasOrganismos whose centre, dependency and organism are all
 * created empty. Only the centre's id and key are filled from the row, so its table needs
 * IdCentrosTrabajos and claveCentroTrabajo columns.
 */
using System.Data;
using MySql.Data.MySqlClient;
using pymeClient;
using brateVex.utils;

namespace PresupuestoGobierno
{
    public class CentrosDependenciasOrganismosManagement : Behaviour<CentrosDependenciasOrganismos>
    {
        public override CentrosDependenciasOrganismos BindEntityClass(DataRow row)
        {
            CentrosDependenciasOrganismos result = new CentrosDependenciasOrganismos()
            {
                CentrosTrabajos = new CentroTrabajo(),
                Dependencias = new Dependencia(),
                Organismos = new Organismo()
            };

            long idCentroTrabajo;
            if (long.TryParse(row["IdCentrosTrabajos"].ToString(), out idCentroTrabajo)) result.CentrosTrabajos.IdCentroTrabajo = idCentroTrabajo;
            result.CentrosTrabajos.ClaveCentroTrabajo = row["claveCentroTrabajo"].ToString();

            return result;
        }
    }
}
