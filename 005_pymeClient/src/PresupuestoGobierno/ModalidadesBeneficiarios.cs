/*
 * Turns a DataRow into a ModalidadesBeneficiarios whose only data is a nested
 * ProgramaPresupuestal. It copies the id, clave and nombre columns when the row's table has them.
 * GetCombinacion passes this instance's BindEntityClass to a BindEntity, so any instance can act
 * as the row factory.
 */
using System;
using System.Linq;
using PresupuestoGobierno;
using brateVex.utils;
using System.Data;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]

    public class ModalidadesBeneficiarios : Behaviour<ModalidadesBeneficiarios>
    {         
        public ProgramaPresupuestal ProgramaPresupuestal;         
         
        public BindEntity GetCombinacion()
        {
            return new BindEntity(BindEntityClass);
        }

        /// <summary>
        /// Returns a new instance on each call and leaves this one untouched. A column that is
        /// absent leaves its property as a fresh ProgramaPresupuestal has it.
        /// </summary>
        public override ModalidadesBeneficiarios BindEntityClass(DataRow row)
        {
            ModalidadesBeneficiarios vwProgramasClue = new ModalidadesBeneficiarios()
            {
                ProgramaPresupuestal = new ProgramaPresupuestal(),
                

            };

            long idPrograma = 0;
            // The id goes through ToString and long.TryParse. "42" gives 42, while DBNull, which
            // prints as "", or any non-numeric text leaves the id at 0.
            if (row.Table.Columns.Contains("IdProgramapresupuestal") && long.TryParse(row["IdProgramapresupuestal"].ToString(), out idPrograma))
                vwProgramasClue.ProgramaPresupuestal.IdProgramaPresupuestal = idPrograma;

            if (row.Table.Columns.Contains("ClaveProgramapresupuestal"))
                vwProgramasClue.ProgramaPresupuestal.ClaveProgramaPresupuestal = row["ClaveProgramapresupuestal"].ToString();

            if (row.Table.Columns.Contains("NombreProgramapresupuestal"))
                vwProgramasClue.ProgramaPresupuestal.NombreProgramaPresupuestal = row["NombreProgramapresupuestal"].ToString();


            return vwProgramasClue;
        }
    }
}
