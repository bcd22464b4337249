using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.dao.orm;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.dao.essentials
{
    /// <summary>
    /// clase para el managment de los costos fijos/variables
    /// </summary>
    class CostosManagementXpo
    {
        #region constructor
            /// <summary>
            /// The session is a local copy here, so a replacement session opened when the argument
            /// is null or disconnected is disposed before the constructor returns; every method below
            /// uses the session passed to it instead.
            /// </summary>
            public CostosManagementXpo(UnitOfWork session)
            {
                bool nueva = session == null || !session.IsConnected;
                if (nueva)
                    session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                if (session.Connection != null)
                {
                    // Closing and reopening the connection on every construction starts it fresh,
                    // and any state tied to the old connection is lost.
                    session.Connection.Close();
                    session.Connection.Open();
                }
                if (nueva)
                    session.Dispose();
            }
        #endregion

        #region metodos
        /// <summary>
        /// Comprueba que hayan costos a partir del mes 
        /// escogido en una sucursal específica
        /// </summary>
        /// <param name="idSuc">Sucursal a comprobar</param>
        /// <param name="fecha">Desde cuando se requiere revisar</param>
        /// <returns>Si hubo o no operaciones</returns>
        public bool CompruebaCostosSuc(long idSuc ,DateTime fecha,UnitOfWork session)
        {
            try
            {
                // The ids and date parts are numbers, so the text built here holds only digits;
                // LIMIT 1 is enough because the question is only whether any row exists for that
                // branch, month and year.
                var resultados = session.ExecuteQuery("SELECT IdCosto FROM costo WHERE IdSuc=" + idSuc + " AND Mes=" + fecha.Month + " AND Anio=" + fecha.Year + " LIMIT 1");
                var result = resultados.ResultSet;
                // A missing result set counts as "no costs", the same answer the catch block gives
                // on failure.
                if (result == null)
                    return false;
                return result[0].Rows.Length != 0;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }

        /// <summary>
        /// Busca por sucursal y fecha
        /// </summary>
        /// <param name="idSuc"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public List<CostoXpo> GetCostosBySucAndFechaAndSuc(long idSuc,DateTime fecha,UnitOfWork session)
        {
            try
            {
                var ToReturn = new List<CostoXpo>();
                var catcostos = new CatCostosManagementXpo(session).ToSelectAll(session);
                // The query filters by exact year and month, so only one month of one branch is
                // returned.
                var consulta = new XPCollection<CostoXpo>(session, session.Query<CostoXpo>().TransformExpression(c => c.Anio == fecha.Year && c.Mes == fecha.Month && c.IdSuc == idSuc));
                // Reload forces a fresh read from the database instead of objects cached in the
                // session.
                consulta.Reload();
                var existentes = consulta.OrderBy(c => c.Anio).ThenBy(c => c.Mes).ToList();
                if (!existentes.Any())
                {
                    // With no catalogue there is nothing to create the month from, so null is
                    // returned without writing anything.
                    if (catcostos == null)
                        return null;

                    var costosSucursal = new XPCollection<CostoXpo>(session, session.Query<CostoXpo>().TransformExpression(c => c.IdSuc == idSuc));
                    // The latest amounts of the branch are used as the template for the new month,
                    // at most one per catalogue entry.
                    var listreco = GetcostosMasRecientes(idSuc, catcostos, costosSucursal);
                    if (listreco!=null && listreco.Count > 0)
                    {
                        foreach (var costosuc in listreco)
                        {
                            var costo = new CostoXpo(session)
                            {
                                Anio = fecha.Year,
                                Mes = fecha.Month,
                                Tipo = costosuc.Tipo,
                                IdSuc = idSuc,
                                Monto = costosuc.Monto
                            };


                            // Variable costs start the month at zero and only fixed costs carry
                            // the previous amount, e.g. a rent of 5000 is copied while electricity
                            // starts at 0.
                            if (costo.Tipo.Tipo.Equals("Variable")) //Nos aseguramos de que los costos que se deben registrar 
                                costo.Monto = 0;                    //los costos variables comiencen en 0 en el nuevo mes
                            costo.Save();

                            ToReturn.Add(costo);
                        }
                        // Catalogue entries added after the last recorded month have no previous
                        // amount, so they are created at zero to keep one cost per catalogue
                        // entry.
                        if (ToReturn.Count < catcostos.Count)
                        {
                            foreach (var costoCat in catcostos)
                            {
                                var cc = ToReturn.Find(x => x.Tipo.IdCatCosto == costoCat.IdCatCosto);
                                if (cc == null)
                                {
                                    var costo = new CostoXpo(session)
                                    {
                                        Anio = fecha.Year,
                                        Mes = fecha.Month,
                                        Tipo = costoCat,
                                        IdSuc = idSuc,
                                        Monto = 0
                                    };
                                    costo.Save();
                                    ToReturn.Add(costo);
                                }
                            }
                        }
                        // All rows of the month are committed together, so a failure in the loop
                        // leaves none of them saved.
                        session.CommitChanges();
                        return ToReturn;
                    }

                    //Ciclo que crea los costos con una fecha especifica
                    foreach(var costoCat in catcostos)
                    {
                        var costo = new CostoXpo(session)
                        {
                            Anio = fecha.Year,
                            Mes = fecha.Month,
                            Tipo = costoCat,
                            IdSuc = idSuc,
                            Monto = 0
                        };
                        costo.Save();
                        ToReturn.Add(costo);
                    }
                    session.CommitChanges();
                    return ToReturn;
                }//If !any()
                else
                {
                    //Si la lista fue encontrada pero el numero de elementos es menor
                    //al de la lista se encontraron elementos nuevos que habria que crear

                    ToReturn = existentes.ToList();
                    // A month that already exists is completed with any catalogue entries it
                    // lacks; existing rows are never changed.
                    if (ToReturn.Count < catcostos.Count)
                    {
                        foreach (var costo in catcostos)
                        {
                            var ex = ToReturn.Find(x => x.Tipo.IdCatCosto == costo.IdCatCosto);
                            if (ex == null)
                            {
                                var c = new CostoXpo(session)
                                {
                                    Anio = fecha.Year,
                                    Mes = fecha.Month,
                                    Tipo = costo,
                                    IdSuc = idSuc,
                                    Monto = 0
                                };
                                c.Save();
                                ToReturn.Add(c);
                            }
                        }
                        session.CommitChanges();
                    }
                    
                    return ToReturn;
                }
            }
            catch (Exception e)
            {
                // Rolling back drops any rows saved before the error, and null tells the caller
                // the month could not be loaded.
                session.RollbackTransaction();
                ExceptionUtil.HandleException(e, false);
                return null;
            }
        }

        /// <summary>
        /// Busca el costo mediante el id de la sucursal,el catalogo de costos
        /// y el año y mes especificado
        /// </summary>
        /// <param name="idSuc"></param>
        /// <param name="catcosto"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        public CostoXpo GetCostoBySucAnioMes(long idSuc,CatCostosXpo catcosto,int anio,int mes,UnitOfWork session)
        {
            try
            {
                var costo = new XPCollection<CostoXpo>(session, session.Query<CostoXpo>().TransformExpression
                    (c => c.Anio == anio && c.Mes == mes && c.IdSuc == idSuc && c.Tipo.IdCatCosto==catcosto.IdCatCosto));
                costo.Reload();
                return costo.FirstOrDefault();
            }
            catch(Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return null;
            }
        }

        /// <summary>
        /// Returns at most one cost per catalogue entry, taken from the newest rows of the branch,
        /// or null when the branch has no costs yet.
        /// </summary>
        public List<CostoXpo> GetcostosMasRecientes(long idSuc,List<CatCostosXpo> listaCatCostos, XPCollection<CostoXpo> consulta)
        {
            try
            {
                var costosAux = new List<CostoXpo>();
                var numContratos = listaCatCostos.Count;
                // Sorting newest first means the first row seen for each catalogue entry is its
                // latest amount.
                var costos = consulta.Where(c => c.IdSuc == idSuc).OrderByDescending(c => c.Anio).ThenByDescending(c => c.Mes).ToList();
                // Only as many rows as there are catalogue entries are kept; with 4 entries the 4
                // newest rows are read, and an entry missing from them is left for the caller to
                // create at zero.
                costos = costos.Take(numContratos).ToList();

                if (!costos.Any())
                {
                    return null;
                }

                foreach (var costores in costos.ToList())
                {
                    // Later rows for a catalogue entry already taken are older, so they are
                    // skipped.
                    var costoaux = costosAux.Find(x => x.Tipo.IdCatCosto == costores.Tipo.IdCatCosto);
                    if (costoaux != null)// Si existe el mismo catalogo de costos no se ingresa
                    {

                    }
                    else
                    {
                        // De lo contrario quiere decir que es un nuevo costo
                        costosAux.Add(costores);
                    }
                }

                return costosAux;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return null;
            }
        }
        /// <summary>
        /// Saves and commits in one step; on failure the transaction is rolled back and false is
        /// returned.
        /// </summary>
        public bool ToSaveXpo(CostoXpo c,UnitOfWork session)
        {
            try
            {
                c.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                session.RollbackTransaction();
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }

        #endregion
    }
}
