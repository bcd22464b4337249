/*
 * Reads, inserts, updates and bulk-loads budget-unit records. Single reads, paged listing and
 * inserts go through the Behaviour base, using scripts from Recursos and BindEntityClass as the
 * row mapper. The update builds its own parameterized command. It opens, commits or rolls back,
 * and closes only the connection and transaction it creates, leaving caller-owned ones alone.
 * ToSaveList chains a duplicate-key lookup and an insert for each item inside one transaction.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.Afic;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;



namespace pymeClient.entities.dao.afic
{
  public class UnidadesPresupuestariasManagement : Behaviour<UnidadesPresupuestarias>
  {
    public override UnidadesPresupuestarias BindEntityClass(DataRow row)
    {
      UnidadesPresupuestarias unidadP = new UnidadesPresupuestarias();
      long id;
      // An id that fails to parse leaves the field at zero.
      if (long.TryParse(row["IdUnidadPresupuestaria"].ToString(), out id))
        unidadP.IdUnidadPresupuestaria = id;
      unidadP.CveUnidadPresupuestaria = row["CveUnidadPresupuestaria"].ToString();
      unidadP.NameUnidadPresupuestaria = row["NameUnidadPresupuestaria"].ToString();
      // Only the text "1" sets IsEliminado; a DBNull cell gives empty text and keeps the flag
      // false.
      if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1"))
        unidadP.IsEliminado = true;
      return unidadP;
    }
    public UnidadesPresupuestarias ToSelectByIdUnidadesPresupuestarias(string connectionString, long id)
    {
      return ToSelectById(connectionString, Recursos.script_toSelectById_UnidadPresupuestarias_activo, id, BindEntityClass);

    }
    public void ToSelectAllUnidadesPresupuestarias(string connectionString, CustomizeTool.BindEnumerable<UnidadesPresupuestarias> bindDataSourceProgress, long pageSize = 200)
    {
      ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_toSelectAll_UnidadesPresupuestarias, BindEntityClass, pageSize);
    }
    /// <summary>
    /// The id returned by the base insert is written back onto the entity and also returned to the
    /// caller.
    /// </summary>
    public long ToSaveUnidadesPresupuestarias(string connectionString, UnidadesPresupuestarias entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
    {
      List<MySqlParameter> parameters = new List<MySqlParameter>();
      parameters.Add(new MySqlParameter("@CveUnidadPresupuestaria", entityClass.CveUnidadPresupuestaria));
      parameters.Add(new MySqlParameter("@NameUnidadPresupuestaria", entityClass.NameUnidadPresupuestaria));
      parameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
      entityClass.IdUnidadPresupuestaria = base.ToSave(connectionString, entityClass, Recursos.script_tosave_UnidadesPresupuestarias_activo, parameters.ToArray(), connection, transaction);
      return entityClass.IdUnidadPresupuestaria;
    }
    /// <summary>
    /// Returns true only when the command changed at least one row.
    /// </summary>
    public bool ToUpdateUnidadesPresupuestarias(string connectionString, UnidadesPresupuestarias unidades, MySqlConnection connection = null, MySqlTransaction transaction = null)
    {
      MySqlCommand conexion = null;
      MySqlConnection conn = null;
      MySqlTransaction myTransaction = null;
      bool rowsAffect = false;
      try
      {
        // The Allow User Variables option is appended only to a connection this method creates
        // itself; a caller's connection keeps its own settings.
        conn = connection == null ? new MySqlConnection(connectionString + "; Allow User Variables=True;") : connection;
        if (connection == null) conn.Open();
        myTransaction = transaction == null ? conn.BeginTransaction() : transaction;
        conexion = new MySqlCommand(Recursos.script_toUpdate_UnidadesPresupuestarias_activo, conn);
        // No id parameter is bound; only the key, the name and the deleted flag reach the update
        // script.
        conexion.Parameters.AddWithValue("@CveUnidadPresupuestaria", unidades.CveUnidadPresupuestaria);
        conexion.Parameters.AddWithValue("@NameUnidadPresupuestaria", unidades.NameUnidadPresupuestaria);
        conexion.Parameters.AddWithValue("@IsEliminado", unidades.IsEliminado);
        conexion.Prepare();
        // The affected-row count becomes a flag: 0 gives false, and 1 or more gives true.
        rowsAffect = conexion.ExecuteNonQuery() > 0 ? true : false;
        if (transaction == null && myTransaction != null) myTransaction.Commit();
      }
      catch (Exception ex)
      { if (transaction == null && myTransaction != null) myTransaction.Rollback(); ExceptionUtilKernel.HandleKernelException(ex, true, true, false); }
      finally
      { if (connection == null && conn != null) conn.Close(); }
      // If the failure happens before ExecuteNonQuery completes and the handler returns normally,
      // false is returned.
      return rowsAffect;
    }

    #region Bulk Charge

    /// <summary>
    /// Almacena todas las unidades presupuestarias de la lista recibida
    /// </summary>
    /// <param name="connectionString">MySql connection string</param>
    /// <param name="listaUp">Lista de unidades presupuestarias de interes</param>
    /// <param name="reportProgress">Función de progreso del almacenamiento</param>
    public void ToSaveList(string connectionString, List<UnidadesPresupuestarias> listaUp, brateVex.utils.CustomizeTool.ReportProgress reportProgress)
    {
      MySqlTransaction transaction = null;
      MySqlConnection conn = null;
      try
      {
        conn = new MySqlConnection(connectionString);
        conn.Open();
        // One transaction covers the whole list, so a duplicate key or a failed insert discards
        // every item saved before it.
        transaction = conn.BeginTransaction();
        long contador = 0;
        int lenghtLista = listaUp.Count;
        foreach (UnidadesPresupuestarias up in listaUp)
        {
          // The lookup shares the batch's connection and transaction, so a key inserted earlier in
          // the same list is found and rejected.
          UnidadesPresupuestarias subProgramaBuscado = this.ToSelectByString(connectionString, Recursos.Script_ToSelectByCodigo_UnidadesPresupuestarias
              , up.CveUnidadPresupuestaria, this.BindEntityClass, 0, conn, transaction);
          if (subProgramaBuscado != null && subProgramaBuscado.IdUnidadPresupuestaria > 0)
            throw new Exception("La clave de la unidadad presupuestaria ya existe.");
          up.IdUnidadPresupuestaria = this.ToSaveUnidadesPresupuestarias(connectionString, up, conn, transaction);
          if (up.IdUnidadPresupuestaria <= 0)
            throw new Exception("La unidad presupuestaria: " + up.CveUnidadPresupuestaria + " | " + up.NameUnidadPresupuestaria + " | No puedo ser almacenada.");
          contador++;
          // Progress is a whole percent from integer division: 4 items report 25, 50, 75 and 100.
          // An empty list skips the loop and commits nothing.
          reportProgress((contador * 100) / lenghtLista);
        }
        // Reached only when every item passed its check and insert. On failure the transaction is
        // rolled back, the exception is thrown again, and finally closes the connection either
        // way.
        transaction.Commit();
      }
      catch (Exception ex)
      { if (transaction != null) transaction.Rollback(); throw ex; }
      finally
      { if (conn != null) conn.Close(); }
    }

    #endregion
    /// <summary>
    /// Obtiene la unidad presupuestaria que coincida con la clave
    /// </summary>
    /// <param name="clave">Clave de la unidad presupuestaria</param>
    /// <returns>Unidad presupuestaria</returns>
    public UnidadesPresupuestarias ToSelectByCodigoUnidadesPresupuestarias(string connectionString, String clave, long id = 0, MySqlConnection conexion = null, MySqlTransaction transaction = null)
    {
      return ToSelectByString(connectionString, Recursos.Script_ToSelectByCodigo_UnidadesPresupuestarias, clave, BindEntityClass, id, null, null);
    }


  }
}
