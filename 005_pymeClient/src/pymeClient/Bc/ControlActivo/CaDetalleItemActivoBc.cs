/*
 * Turns imported asset rows into catalog items and their detail records, and finds or saves single
 * details. Both importers first get the default category and the default unit of measure. They
 * then build one CaItemActivo per distinct trimmed name and save those items. Only if that save
 * reports IsDone do they look each row's item up again by name and build a CaDetalleItemActivo
 * that points at its id; these details are saved last. ImportarActivoParalelo builds both lists
 * with Parallel.ForEach and thread-local lists merged under a lock, while ImportarActivo uses
 * plain loops and reports progress for each row. Both return the last save's outcome, or IsDone
 * false with the exception.
 */
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.ControlActivo;
using entities.orm.empresarial.bodega;
using pymeClient.entities.orm.empresarial.ControlActivo;
using pymeClient.Bc.Bodega;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;

namespace pymeClient.Bc.ControlActivo
{
    public class CaDetalleItemActivoBc : CodeBussinessLogicEf<CaDetalleItemActivo, CaDetalleItemActivoDao>
    {

        /// <summary>
        /// Find-or-create. A stored detail matches when Clave, Modelo, Color and Marca are equal
        /// after both sides are trimmed, so "Rojo " matches "Rojo". A match with a positive id is
        /// returned as it is; otherwise the item passed in is saved.
        /// </summary>
        public CaDetalleItemActivo GuardaRecuperaDetalleItemActivo(CaDetalleItemActivo item)
        {
            CaDetalleItemActivo response = new CaDetalleItemActivo();

            response = this.ToSelect(x => x.Clave.Trim().Equals(item.Clave.Trim())
                                            && x.Modelo.Trim().Equals(item.Modelo.Trim())
                                            && x.Color.Trim().Equals(item.Color.Trim())
                                            && x.Marca.Trim().Equals(item.Marca.Trim())
                           );

            if (response != null && response.IdDetalleItemActivo > 0)
            {
                return response;
            }
            else
            {
                // The item passed in is returned only when the save reports IsDone. A failed save
                // returns null, so callers must check for null.
                CodeBussinessResponse responseSave = this.ToSave(item);

                if (responseSave.IsDone)
                {
                    response = item;
                }
                else
                {
                    response = null;
                }

                return response;
            }
        }

        /// <summary>
        /// Parallel import. The response's IsDone, Message and ExceptionReport come from the last
        /// save that ran: the item save, then the detail save if there are any details.
        /// </summary>
        public CodeBussinessResponse ImportarActivoParalelo(List<ActivoCSV> listaFilas, ReportDescription delegadoReport)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();


            // Default options, so the degree of parallelism is left to the scheduler.
            var options = new ParallelOptions();
            // Shared by all threads; the loop body runs under a lock, so each find and add sees
            // the object built for its own row.
            CaItemActivo localLockObjectItem = new CaItemActivo();
            List<CaItemActivo> listaItems = new List<CaItemActivo>();

            // Shares this instance's EntityContext, so the item save and the later name lookups
            // use the same context as the detail save.
            CaItemActivoBc _CaItemActivoBc = new CaItemActivoBc(this.EntityContext);


            try
            {
                // Default category named "Inventario". The IdTipoAlmacen of the returned object
                // becomes the CategoriaIdRefId of every new item.
                TipoAlmacen tipo = new TipoAlmacen();
                tipo.Descripcion = "Clasificacion por defecto utiliza en la importacion";
                tipo.IsEliminado = false;
                tipo.Nombre = "Inventario";
                tipo = new TipoAlmacenBc(this.EntityContext).GuardaRecuperaTipoAlmacen(tipo);

                // Default unit with sign "NA". The IdUnidadDeMedida of the returned object is set
                // on every detail.
                UnidadDeMedida unidadMedida = new UnidadDeMedida();
                unidadMedida.Descripcion = "Utilizada para la carga inicial de productos";
                unidadMedida.IsEliminado = false;
                unidadMedida.IsVendidoFraccion = false;
                unidadMedida.Signo = "NA";
                unidadMedida = new UnidadMedidaBc(this.EntityContext).GuardaRecuperaUnidad(unidadMedida);

                int indice = 0;

                //Se general el item del activo
                Parallel.ForEach(listaFilas, options, () => new List<CaItemActivo>(), (fila, state, localList) =>
                {
                    indice++;
                    delegadoReport("Generando item activo . . .");

                    // This lock covers the whole if statement and is the same lock the merge step
                    // takes, so rows are turned into items one at a time.
                    lock (listaItems)
                    if (fila != null && !String.IsNullOrEmpty(fila.Activo))
                    {
                        localLockObjectItem = new CaItemActivo();
                        localLockObjectItem.CategoriaIdRefId = tipo.IdTipoAlmacen;

                        // The name is measured after trimming. A 250-character name is stored as
                        // its first 200 characters in both Nombre and Descripcion.
                        if (fila.Activo.Trim().Length > 200)
                        {
                            localLockObjectItem.Descripcion = !String.IsNullOrEmpty(fila.Activo) ? fila.Activo.Trim().Substring(0, 200) : "";
                            localLockObjectItem.Nombre = !String.IsNullOrEmpty(fila.Activo) ? fila.Activo.Trim().Substring(0, 200) : "";
                        }
                        else
                        {
                            localLockObjectItem.Descripcion = !String.IsNullOrEmpty(fila.Activo) ? fila.Activo.Trim() : "";
                            localLockObjectItem.Nombre = !String.IsNullOrEmpty(fila.Activo) ? fila.Activo.Trim() : "";
                        }

                        localLockObjectItem.IsEliminado = false;

                        localLockObjectItem.Tipo = ActivoType.Na;


                        //evita duplicidad en la base de datos
                        var repeat = localList.Find(x => x.Nombre == localLockObjectItem.Nombre);
                        // This check sees only the current task's list, so a name built on two
                        // tasks reaches listaItems twice. The pass below removes those copies.
                        if (repeat == null)
                            localList.Add(localLockObjectItem);
                    }

                    return localList;
                },
                    finalResult =>
                    {
                        // Merging under a lock because several tasks may finish at once.
                        lock (listaItems)
                        {
                            listaItems.AddRange(finalResult);
                        }
                    });

                //Importamos el conjunto de items del activoo
                CodeBussinessResponse _responseItem = new CodeBussinessResponse();
                // With no rows that have a name, nothing is saved. _responseItem then stays a new
                // response, and that decides whether details are built.
                if (listaItems.Count > 0)
                {
                    indice = 0;
                    // Keeps the first item for each Nombre and drops items with an empty name. For
                    // example, "Silla", "Mesa", "Silla" becomes "Silla", "Mesa".
                    List<CaItemActivo> distinitList = new List<CaItemActivo>();
                    foreach (var item in listaItems)
                    {
                        indice++;
                        delegadoReport(String.Format("Eliminando item activo duplicado ( {0} / {1} ) . . .",indice, listaItems.Count));

                        if (!String.IsNullOrEmpty(item.Nombre))
                        {
                            var search = distinitList.Find(x => x.Nombre == item.Nombre);
                            if (search == null)
                            {
                                distinitList.Add(item);
                            }
                        }

                    }

                    delegadoReport(string.Format("Guardando item activo . . ."));
                    // Saves the distinct items with null where ImportarActivo passes its report
                    // delegate.
                    _responseItem = _CaItemActivoBc.ToSave(distinitList, null, 200);
                    response.IsDone = _responseItem.IsDone;
                    response.Message = _responseItem.Message;
                    response.ExceptionReport = _responseItem.ExceptionReport;
                }

                //Una vez guardado lo items del activo se generan y guardan los detalles
                if (_responseItem.IsDone)
                {
                    // Details are built only after the items are saved, because each detail needs
                    // the stored IdItemActivo of its item.
                    List<CaDetalleItemActivo> listaDetalles = new List<CaDetalleItemActivo>();
                    // Shared across threads like the item object above; the loop body runs under a
                    // lock, so each detail stays with its own row.
                    CaDetalleItemActivo localLockDetalle = new CaDetalleItemActivo();

                    // Same pattern as the item phase: a list per task, filled under the lock and
                    // merged at the end.
                    Parallel.ForEach(listaFilas, options, () => new List<CaDetalleItemActivo>(), (fila, state, localList) =>
                    {
                        delegadoReport("Generando detalle activo . . .");
                        lock (listaDetalles)
                        if (fila != null && !String.IsNullOrEmpty(fila.Activo))
                        {
                            CaItemActivo searchCaItemActivo = new CaItemActivo();
                            // Trims the caller's row object in place, so the rows in listaFilas
                            // are changed after the call.
                            fila.Activo = fila.Activo.Trim();
                            // Long names were stored cut to 200 characters, so the lookup uses the
                            // name cut the same way.
                            string nombreBusqueda = fila.Activo.Length > 200 ? fila.Activo.Substring(0, 200) : fila.Activo;
                            // One database lookup per row, matching the exact stored name. A row
                            // whose item is not found adds no detail.
                            searchCaItemActivo = _CaItemActivoBc.ToSelect(x => x.Nombre == nombreBusqueda);
                            if (searchCaItemActivo != null && searchCaItemActivo.IdItemActivo > 0)
                            {
                                localLockDetalle = new CaDetalleItemActivo();
                                // The inventory number becomes the detail key, trimmed, or an
                                // empty string when it is missing.
                                localLockDetalle.Clave = !String.IsNullOrEmpty(fila.NUM_INV) ? fila.NUM_INV.Trim() : string.Empty;
                                // Color, Marca and Modelo are copied as they are, with no length
                                // limit here.
                                localLockDetalle.Color = fila.Color;
                                localLockDetalle.Estructura = EstructuraType.No_Identificado;
                                localLockDetalle.IsEliminado = false;
                                localLockDetalle.ItemActivoRefId = searchCaItemActivo.IdItemActivo;
                                localLockDetalle.Marca = fila.Marca;
                                localLockDetalle.Modelo = fila.Modelo;
                                localLockDetalle.UnidadMedidaRefId = unidadMedida.IdUnidadDeMedida;
                                // Every row that has a name adds its own detail, so two rows with
                                // the same name give two details on one item.
                                localList.Add(localLockDetalle);
                            }
                        }
                        return localList;
                    },
                        finalResult =>
                        {
                            lock (listaDetalles)
                            {
                                listaDetalles.AddRange(finalResult);
                            }
                        });

                    // The detail outcome replaces the item outcome in the response only when there
                    // is at least one detail.
                    if (listaDetalles.Count > 0)
                    {
                        delegadoReport(string.Format("Guardando detalle activo . . ."));
                        _responseItem = this.ToSave(listaDetalles, null, 200);
                        response.IsDone = _responseItem.IsDone;
                        response.Message = _responseItem.Message;
                        response.ExceptionReport = _responseItem.ExceptionReport;
                    }

                }
            }
            catch (Exception exc)
            {
                // Any exception in either phase ends the import with IsDone false. Whatever was
                // already saved stays saved.
                response.IsDone = false;
                response.ExceptionReport = exc;
            }

            return response;
        }

        /// <summary>
        /// Sequential import with the same two phases as ImportarActivoParalelo. Progress is
        /// reported for each row as position over total, and the report delegate is also passed to
        /// both saves.
        /// </summary>
        public CodeBussinessResponse ImportarActivo(List<ActivoCSV> listaFilas, ReportDescription delegadoReport)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            CaItemActivo localLockObjectItem = new CaItemActivo();
            List<CaItemActivo> listaItems = new List<CaItemActivo>();
            CaItemActivoBc _CaItemActivoBc = new CaItemActivoBc(this.EntityContext);

            try
            {
                TipoAlmacen tipo = new TipoAlmacen();
                tipo.Descripcion = "Clasificacion por defecto utiliza en la importacion";
                tipo.IsEliminado = false;
                tipo.Nombre = "Inventario";
                tipo = new TipoAlmacenBc(this.EntityContext).GuardaRecuperaTipoAlmacen(tipo);

                UnidadDeMedida unidadMedida = new UnidadDeMedida();
                unidadMedida.Descripcion = "Utilizada para la carga inicial de productos";
                unidadMedida.IsEliminado = false;
                unidadMedida.IsVendidoFraccion = false;
                unidadMedida.Signo = "NA";
                unidadMedida = new UnidadMedidaBc(this.EntityContext).GuardaRecuperaUnidad(unidadMedida);

                int indice = 0;

                //Se general el item del activo
                foreach (ActivoCSV fila in listaFilas)
                {
                    indice++;
                    delegadoReport(String.Format("Generando item activo ( {0} / {1}) . . .",  indice, listaFilas.Count));

                    if (fila != null && !String.IsNullOrEmpty(fila.Activo))
                    {
                        localLockObjectItem = new CaItemActivo();
                        localLockObjectItem.CategoriaIdRefId = tipo.IdTipoAlmacen;

                        if (fila.Activo.Trim().Length > 200)
                        {
                            localLockObjectItem.Descripcion = !String.IsNullOrEmpty(fila.Activo) ? fila.Activo.Trim().Substring(0, 200) : "";
                            localLockObjectItem.Nombre = !String.IsNullOrEmpty(fila.Activo) ? fila.Activo.Trim().Substring(0, 200) : "";
                        }
                        else
                        {
                            localLockObjectItem.Descripcion = !String.IsNullOrEmpty(fila.Activo) ? fila.Activo.Trim() : "";
                            localLockObjectItem.Nombre = !String.IsNullOrEmpty(fila.Activo) ? fila.Activo.Trim() : "";
                        }

                        localLockObjectItem.IsEliminado = false;

                        localLockObjectItem.Tipo = ActivoType.Na;


                        //evita duplicidad en la base de datos
                        var repeat = listaItems.Find(x => x.Nombre == localLockObjectItem.Nombre);
                        if (repeat == null)
                            listaItems.Add(localLockObjectItem);
                    }
                }

                //Importamos el conjunto de items del activoo
                CodeBussinessResponse _responseItem = new CodeBussinessResponse();
                if (listaItems.Count > 0)
                {
                    delegadoReport(string.Format("Guardando item activo . . ."));
                    // The third argument is 500 for items here and 3000 for details below, where
                    // the parallel version uses 200 for both.
                    _responseItem = _CaItemActivoBc.ToSave(listaItems, delegadoReport, 500);
                    response.IsDone = _responseItem.IsDone;
                    response.Message = _responseItem.Message;
                    response.ExceptionReport = _responseItem.ExceptionReport;
                }

                //Una vez guardado lo items del activo se generan y guardan los detalles
                if (_responseItem.IsDone)
                {
                    List<CaDetalleItemActivo> listaDetalles = new List<CaDetalleItemActivo>();
                    CaDetalleItemActivo localLockDetalle = new CaDetalleItemActivo();
                    CaItemActivo localLockObjectItemBusqueda;

                    indice = 0;
                    foreach (ActivoCSV fila in listaFilas)
                    {
                        indice++;
                        delegadoReport(String.Format("Generando detalle activo ( {0} / {1}) . . .", indice, listaFilas.Count));
                        if (fila != null && !String.IsNullOrEmpty(fila.Activo))
                        {
                            localLockObjectItemBusqueda = new CaItemActivo();
                            fila.Activo = fila.Activo.Trim();
                            // Cuts the name the same way as when the items were built, so a name
                            // longer than 200 characters still finds its item.
                            string nombreBusqueda = fila.Activo.Length > 200 ? fila.Activo.Substring(0, 200) : fila.Activo;
                            localLockObjectItemBusqueda = _CaItemActivoBc.ToSelect(x => x.Nombre == nombreBusqueda);
                            if (localLockObjectItemBusqueda != null && localLockObjectItemBusqueda.IdItemActivo > 0)
                            {
                                localLockDetalle = new CaDetalleItemActivo();
                                localLockDetalle.Clave = !String.IsNullOrEmpty(fila.NUM_INV) ? fila.NUM_INV.Trim() : string.Empty;

                                // Color is cut to its first 50 characters, and it is left unset
                                // when the row has no color.
                                if (!String.IsNullOrEmpty(fila.Color))
                                {
                                    if (fila.Color.Length > 50)
                                        localLockDetalle.Color = fila.Color.Substring(0, 50);
                                    else
                                        localLockDetalle.Color = fila.Color;
                                }

                                localLockDetalle.Estructura = EstructuraType.No_Identificado;
                                localLockDetalle.IsEliminado = false;
                                localLockDetalle.ItemActivoRefId = localLockObjectItemBusqueda.IdItemActivo;
                                localLockDetalle.Marca = fila.Marca;
                                localLockDetalle.Modelo = fila.Modelo;
                                localLockDetalle.UnidadMedidaRefId = unidadMedida.IdUnidadDeMedida;
                                listaDetalles.Add(localLockDetalle);
                            }
                        }
                    }

                    if (listaDetalles.Count > 0)
                    {
                        delegadoReport(string.Format("Guardando detalle activo . . ."));
                        // The details are saved through this class's own base save.
                        _responseItem = this.ToSave(listaDetalles, delegadoReport, 3000);
                        response.IsDone = _responseItem.IsDone;
                        response.Message = _responseItem.Message;
                        response.ExceptionReport = _responseItem.ExceptionReport;
                    }

                }
            }
            catch (Exception exc)
            {
                response.IsDone = false;
                response.ExceptionReport = exc;
            }

            return response;
        }

        /// <summary>
        /// Pages through the details in IdDetalleItemActivo order. The include expression is
        /// wrapped in a one-element array, and that element is null when none is passed.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<CaDetalleItemActivo> bindDataSourceProgress, Expression<Func<CaDetalleItemActivo, bool>> predicate = null, int pageSize = 200, Expression<Func<CaDetalleItemActivo, object>> includeExpression = null, bool loadLazy = false)
        {
            ToSelectAll(order => order.IdDetalleItemActivo, bindDataSourceProgress, predicate, false, pageSize, loadLazy, new Expression<Func<CaDetalleItemActivo, object>>[] { includeExpression });
        }

        /// <summary>
        /// There is only a parameterless constructor. The EntityContext that the import methods
        /// share with the other Bc classes comes from the base class.
        /// </summary>
        public CaDetalleItemActivoBc()
        {
        }
    }
}
