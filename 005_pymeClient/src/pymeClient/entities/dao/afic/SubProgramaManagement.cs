/*
 * Maps sub-program rows to SubProgramas entities and stores them on top of the generic Behaviour
 * base. The base receives SQL scripts from Recursos and BindEntityClass as the row mapper. Reads
 * by id and paged listing go straight to the base. Saving binds four parameters and keeps the new
 * id on the entity. ToSaveList runs a batch on one connection and transaction, checking each key
 * for a duplicate before inserting it and reporting percentage progress.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.Interceptores;
using pymeClient.entities.orm.empresarial.Afic;
using entities.orm.empresarial;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace pymeClient.entities.dao.afic
{
  public class SubProgramaManagement : Behaviour<SubProgramas>
  {
    public override SubProgramas BindEntityClass(DataRow row)
    {
      SubProgramas subPrograma = new SubProgramas();
      long id = 0;
      // An id that fails to parse is skipped, leaving the field at zero.
      if (long.TryParse(row["IdSubPrograma"].ToString(), out id))
        subPrograma.IdSubPrograma = id;
      subPrograma.CveSubPrograma = row["CveSubPrograma"].ToString();
      subPrograma.NameSubPrograma = row["NameSubPrograma"].ToString();
      // The parent program is fetched by a separate query for each row through
      // ProgramasManagement. That query uses the connection string from EmpresaSingleton, not the
      // caller's connection or transaction.
      if (long.TryParse(row["Id_Programa"].ToString(), out id))
        subPrograma.Programa = new ProgramasManagement().ToSelectByIdPrograma(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), id);
      if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1"))
        subPrograma.IsEliminado = true;
      return subPrograma;
    }
    public SubProgramas ToSelectByIdSubPrograma(string connectionString, long id)
    {
      return ToSelectById(connectionString, Recursos.script_toSelectById_SubPrograma_activo, id, BindEntityClass);
    }
    public void ToSelectAllSUbProgramas(string connectionString, CustomizeTool.BindEnumerable<SubProgramas> bindDataSourceProgress, long pageSize = 200)
    {
      ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_toSelectAll_SubProgramas_activo, BindEntityClass, pageSize);
    }
    public long ToSaveSubProgramas(string connectionString, SubProgramas entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
    {
      List<MySqlParameter> parameters = new List<MySqlParameter>();
      parameters.Add(new MySqlParameter("@CveSubPrograma", entityClass.CveSubPrograma));
      parameters.Add(new MySqlParameter("@NameSubPrograma", entityClass.NameSubPrograma));
      parameters.Add(new MySqlParameter("@Id_Programa", entityClass.Programa.IdPrograma));
      parameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
      entityClass.IdSubPrograma = base.ToSave(connectionString, entityClass, Recursos.script_tosave_SubProgramas_activo, parameters.ToArray(), connection, transaction);
      return entityClass.IdSubPrograma;
    }
    public void ToSaveList(string connectionString, List<SubProgramas> listaSp, brateVex.utils.CustomizeTool.ReportProgress reportProgress)
    {
      MySqlTransaction transaction = null;
      MySqlConnection conn = null;
      try
      {
        conn = new MySqlConnection(connectionString);
        conn.Open();
        transaction = conn.BeginTransaction();
        long contador = 0;
        int lenghtLista = listaSp.Count;
        foreach (SubProgramas sp in listaSp)
        {
          // The key lookup runs on the batch's connection and transaction. Rows inserted earlier
          // in this loop are therefore visible, so a key repeated within the list itself is
          // rejected too.
          SubProgramas subProgramaBuscado = this.ToSelectByString(connectionString, Recursos.script_toSelectByClave_SubPrograma_activo
              , sp.CveSubPrograma, this.BindEntityClass, 0, conn, transaction);
          if (subProgramaBuscado != null && subProgramaBuscado.IdSubPrograma > 0)
            throw new Exception("La clave del subprograma ya existe.");
          sp.IdSubPrograma = this.ToSaveSubProgramas(connectionString, sp, conn, transaction);
          if (sp.IdSubPrograma <= 0)
            throw new Exception("El subprograma: " + sp.CveSubPrograma + " | " + sp.NameSubPrograma + " | No puedo ser almacenada.");
          contador++;
          // Integer division gives whole percentages: with 3 items the callback receives 33, 66
          // and 100. An empty list never enters the loop, so there is no division by zero.
          reportProgress((contador * 100) / lenghtLista);
        }
        // Commit is reached only after every item passed both checks. Any exception rolls back the
        // whole batch and is thrown again, so no item of the list stays saved.
        transaction.Commit();
      }
      catch (Exception ex)
      { if (transaction != null) transaction.Rollback(); throw ex; }
      finally
      { if (conn != null) conn.Close(); }
    }

  }
}
