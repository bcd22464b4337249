/*
 * Records budget movements and posts or reverses the accounting of payment orders. The movements
 * are batch and single transfers between budget codes, extensions or reductions, and
 * recalendarizations. A save method builds an entity from form values and, for a new record,
 * numbers it by reading the latest NumeroOficio that carries the same five-character segment of
 * the budget code and adding one. It then inserts the record or, when an existing record is passed
 * in, updates it and deletes the CuentaContableCentrosTrabajosHistorico rows linked to it before
 * handing the movement to a MetodosFunciones routine. History rows are gathered into one list
 * field through a select callback, so callers clear that list before each query. The payment-order
 * methods parse a fixed-position budget code string to find the matching CodigoPresupuestal.
 */
using entities.orm.empresarial;
using static brateVex.utils.CustomizeTool;
using NominaKernel.utils;
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using pymeClientPerformance.utilsStandalone;
using PresupuestoGobierno;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    /// <summary>
    /// Besides the history buffer, each method creates its own Bc objects; within a method, the
    /// movement Bc and the history Bc are built on the same context, so saves, deletes and the
    /// MetodosFunciones call share it.
    /// </summary>
    public class MetodosCargaPresupuestoBc
    {
        /// <summary>
        /// Buffer filled by BindingListacgCuentaContableCentrosTrabajosHistorico during
        /// ToSelectAll. The callback only appends, so it is cleared before each lookup; without the
        /// Clear, a later call would also delete rows found by an earlier one.
        /// </summary>
        private List<CuentaContableCentrosTrabajosHistorico> _ListaCuentaContableCentrosTrabajosHistoricos = new List<CuentaContableCentrosTrabajosHistorico>();

        /// <summary>
        /// Guarda la lista de transferencias por lotes
        /// </summary>
        /// <param name="_listaVwCodigoPresupuestals"></param>
        /// <param name="idCodigod"></param>
        /// <param name="txtFecha"></param>
        /// <param name="ComboMes"></param>
        /// <param name="presupuestoTransferenciasVar"></param>
        /// <returns></returns>
        public long GuardarMovimientoTransferenciasLotes(List<CodigoPresupuestalSeleccionado> _listaVwCodigoPresupuestals, long idCodigod, DateTime txtFecha, int ComboMes, List<PresupuestoTransferencias> presupuestoTransferenciasVar)
        {
            //obtiene la lista de codigos seleccionados
            List<CodigoPresupuestalSeleccionado> listaVwCodigoPresupuestals = _listaVwCodigoPresupuestals.ToList().FindAll(x => x.IsSeleccionado == true);

            // Creates transfers from each selected source code to the single destination
            // idCodigod. With an empty presupuestoTransferenciasVar, each transfer is numbered and
            // inserted. With a non-empty one, the list is matched to the selected codes by
            // position through cont2, so it needs at least as many entries as there are selected
            // codes, in the same order.
            int cont = 0;
            MetodosFunciones oMetodosFunciones = new MetodosFunciones();
            // Id of the last transfer inserted. Update mode never sets it, so the method then
            // returns 0, and a failed insert keeps the previous value.
            long idTransferencia = 0;
            PresupuestoTransferenciasBc presupuestoTransferenciasBc = new PresupuestoTransferenciasBc();
            // Built on the transfer Bc's EntityContext, so the history deletes and
            // fTransferencias, which receives this context, work in the transfer's context.
            CuentaContableCentrosTrabajosHistoricoBc _CgCuentaContableCentrosTrabajosHistoricoBc = new CuentaContableCentrosTrabajosHistoricoBc(presupuestoTransferenciasBc.EntityContext);
            int cont2 = 0;

            try
            {
                foreach (CodigoPresupuestalSeleccionado item in listaVwCodigoPresupuestals)
                {

                    PresupuestoTransferencias presupuestoTransferencias = new PresupuestoTransferencias();

                    presupuestoTransferencias.Estado = TypeEstadoMovimientoPresupuestal.NA;
                    presupuestoTransferencias.CodigoPresupuestalFuenteRefId = item.CodigoPresupuestal.IdCodigopresupuestal;
                    presupuestoTransferencias.CodigoPresupuestalDestinoRefId = idCodigod;
                    presupuestoTransferencias.Monto = Convert.ToDecimal(item.MontoTransferir);
                    presupuestoTransferencias.Fecha = txtFecha;
                    presupuestoTransferencias.Mes = (TypeMes)ComboMes;
                    presupuestoTransferencias.Descripcion = "";


                    // Numbering runs only when the caller passes an empty list. A null list skips
                    // both this numbering and the update branch, so the transfer is inserted
                    // without a number from here.
                    if (presupuestoTransferenciasVar != null && presupuestoTransferenciasVar.Count == 0)
                    {
                        //OBTENER EL NUMERO DE OFICIO DE LA TRANSFERENCIA
                        string noficio = item.CodigoPresupuestal.CodigoPresupuestalFinanzas.Substring(6, 5);

                        // Numbers have the form TRANS, five characters, a slash and four digits,
                        // so the code segment sits at index 5 and the sequence at index 11.
                        // Existing transfers are filtered on that segment, and the first row
                        // returned is read as holding the current sequence.
                        List<PresupuestoTransferencias> lista = presupuestoTransferenciasBc.ToSelectAllList(x => x.IdTransferencia, x => x.NumeroOficio.Substring(5, 5).Equals(noficio), true, 200, false);
                        if (lista != null && lista.Count > 0)
                        {
                            // Example: if the first row is TRANS12345/0041, Substring(11, 4) gives
                            // 0041, numerooficio becomes 42, and the new number is
                            // TRANS12345/0042, with PadLeft restoring the leading zeros.
                            int numerooficio = Convert.ToInt32(lista[0].NumeroOficio.Substring(11, 4)) + 1;
                            presupuestoTransferencias.NumeroOficio = "TRANS" + item.CodigoPresupuestal.CodigoPresupuestalFinanzas.Substring(6, 5) + "/" + (numerooficio).ToString().PadLeft(4, '0');
                        }
                        else
                        {
                            // No earlier transfer carries this segment, so the sequence starts at
                            // 0001.
                            presupuestoTransferencias.NumeroOficio = "TRANS" + item.CodigoPresupuestal.CodigoPresupuestalFinanzas.Substring(6, 5) + "/0001";
                        }

                        cont++;
                    }


                    // consulta transferencia para actualización
                    if (presupuestoTransferenciasVar != null && presupuestoTransferenciasVar.Count > 0)
                    {
                        // cont2 pairs the current selected code with the transfer at the same
                        // position in presupuestoTransferenciasVar. The stored row is loaded, and
                        // its fields are overwritten with the values built above.
                        long idBuscar = presupuestoTransferenciasVar[cont2].IdTransferencia;
                        PresupuestoTransferencias _presupuestoTransferencias = presupuestoTransferenciasBc.ToSelect(x => x.IdTransferencia == idBuscar, null, false);

                        long idTransf = presupuestoTransferenciasVar[cont2].IdTransferencia;
                        // Copying the existing id onto the new object lets fTransferencias below
                        // receive that id in update mode.
                        presupuestoTransferencias.IdTransferencia = idTransf;

                        // The number from the caller's list is kept, because update mode never
                        // renumbers.
                        _presupuestoTransferencias.NumeroOficio = presupuestoTransferenciasVar[cont2].NumeroOficio;
                        _presupuestoTransferencias.Estado = presupuestoTransferencias.Estado;
                        _presupuestoTransferencias.CodigoPresupuestalFuenteRefId = presupuestoTransferencias.CodigoPresupuestalFuenteRefId;
                        _presupuestoTransferencias.CodigoPresupuestalDestinoRefId = presupuestoTransferencias.CodigoPresupuestalDestinoRefId;
                        _presupuestoTransferencias.Monto = presupuestoTransferencias.Monto;
                        _presupuestoTransferencias.Fecha = presupuestoTransferencias.Fecha;
                        _presupuestoTransferencias.Mes = presupuestoTransferencias.Mes;

                        CodeBussinessResponse _Response = presupuestoTransferenciasBc.ToUpdate(_presupuestoTransferencias);
                        if (_Response.IsDone)//si se actualizó la transferencia procede a actualizar cuentasContables historico
                        {
                            // Old history rows of this transfer are deleted only after a
                            // successful update, before fTransferencias runs again for it.
                            _ListaCuentaContableCentrosTrabajosHistoricos.Clear();
                            Expression<Func<CuentaContableCentrosTrabajosHistorico, bool>> predicate = PredicateBuilder.True<CuentaContableCentrosTrabajosHistorico>();
                            // Selects history rows of document type TRANSFERENCIA linked to this
                            // transfer id. The callback appends them to the list field cleared
                            // just above.
                            predicate = PredicateBuilder.And(predicate, x => x.TipoDocumento == TypeTipoDocumento.TRANSFERENCIA && x.PresupuestoTransferenciaRefId == idTransf);
                            _CgCuentaContableCentrosTrabajosHistoricoBc.ToSelectAll(x => x.IdCuentacontableCentroTrabajohistorico, BindingListacgCuentaContableCentrosTrabajosHistorico, predicate);
                            if (_ListaCuentaContableCentrosTrabajosHistoricos != null && _ListaCuentaContableCentrosTrabajosHistoricos.Count > 0)
                            {
                                foreach (CuentaContableCentrosTrabajosHistorico item2 in _ListaCuentaContableCentrosTrabajosHistoricos)
                                {
                                    _CgCuentaContableCentrosTrabajosHistoricoBc.ToDelete(item2.IdCuentacontableCentroTrabajohistorico);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Insert path: the generated IdTransferencia is read from the entity once
                        // ToSave reports success.
                        CodeBussinessResponse _Response = presupuestoTransferenciasBc.ToSave(presupuestoTransferencias);
                        if (_Response.IsDone)
                            idTransferencia = presupuestoTransferencias.IdTransferencia;
                    }

                    // Runs on both paths. It passes the transfer id, source, destination, amount,
                    // the constant 5, the logged-in user's IdPersona, the shared context, the
                    // transfer month, and the current UTC year and month.
                    oMetodosFunciones.fTransferencias(presupuestoTransferencias.IdTransferencia, presupuestoTransferencias.CodigoPresupuestalFuenteRefId, presupuestoTransferencias.CodigoPresupuestalDestinoRefId, presupuestoTransferencias.Monto, 5, (int)EmpresaSingleton.UsuarioLogueado.IdPersona, _CgCuentaContableCentrosTrabajosHistoricoBc.EntityContext, (int)presupuestoTransferencias.Mes, DateTime.UtcNow.Year, DateTime.UtcNow.Month);

                    // Moves to the next position in presupuestoTransferenciasVar for the next
                    // selected code.
                    cont2++;
                }

            }
            catch (Exception x)
            { ExceptionUtilKernel.HandleKernelException(x); }
            // On an exception, HandleKernelException receives it, the loop stops at the failing
            // code, and the id reached so far is returned.
            return idTransferencia;
        }



        /// <summary>
        /// Guarda la ampliacion o la reduccion
        /// </summary>
        /// <param name="idCodigo"></param>
        /// <param name="txtMonto"></param>
        /// <param name="txtFechaOficio"></param>
        /// <param name="memoEditJustificacion"></param>
        /// <param name="comboMes"></param>
        /// <param name="presupuestoAmpliacionesVar"></param>
        /// <param name="CadenaCodigo"></param>
        /// <param name="checkEditAmpliacion"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public long GuardarMovimientoAmpliacionReduccion(long idCodigo, string txtMonto, DateTime txtFechaOficio, string memoEditJustificacion, int comboMes, PresupuestoAmpliaciones presupuestoAmpliacionesVar, string CadenaCodigo, bool checkEditAmpliacion, EntityContext context)
        {
            //PARA GUARDAR EL MOVIMIENTO DE LA AMPLIACIÓN O LA REDUCCIÓN 
            PresupuestoAmpliaciones presupuestoAmpliaciones = new PresupuestoAmpliaciones();
            // Records one extension (checkEditAmpliacion true) or one reduction on idCodigo. A
            // null presupuestoAmpliacionesVar means an insert with a new number; otherwise the
            // existing id and number are reused and the record is updated. A null txtMonto becomes
            // 0 in Convert.ToDecimal, while an unparsable one throws and is caught below.
            MetodosFunciones oMetodosFunciones = new MetodosFunciones();
            // Set only on the update path. After an insert the method returns 0, although the new
            // IdAmpliacion is passed to fAYR.
            long idAmpliacio = 0;


            // Built on the caller's context, which the history Bc and fAYR also receive.
            PresupuestoAmpliacionesBc presupuestoAmpliacionesBc = new PresupuestoAmpliacionesBc(context);
            try
            {

                presupuestoAmpliaciones.Estado = TypeEstadoMovimientoPresupuestal.NA;
                presupuestoAmpliaciones.CodigoPresupuestalRefId = idCodigo;
                presupuestoAmpliaciones.Ampliacion = Convert.ToDecimal(txtMonto);
                presupuestoAmpliaciones.Fecha = txtFechaOficio;
                presupuestoAmpliaciones.Descripcion = memoEditJustificacion;
                presupuestoAmpliaciones.Mes = (TypeMes)comboMes;


                // For a new record, CadenaCodigo must be at least 11 characters long; a shorter
                // one throws in Substring, and the catch leaves the return value at 0.
                if (presupuestoAmpliacionesVar == null)
                {
                    //OBTENER EL NUMERO DE OFICIO PARA LA AMPLIACION O REDUCCION
                    string noficio = CadenaCodigo.Substring(6, 5);

                    // AMPL and REDU are both four characters, so the segment sits at index 4 and
                    // the sequence at index 10 for either. The filter ignores the prefix, so
                    // extensions and reductions of one segment share a sequence: if the latest is
                    // REDU12345/0007, the next extension becomes AMPL12345/0008.
                    List<PresupuestoAmpliaciones> lista = presupuestoAmpliacionesBc.ToSelectAllList(x => x.IdAmpliacion, x => x.NumeroOficio.Substring(4, 5).Equals(noficio), true, 200, false);
                    if (lista != null && lista.Count > 0)
                    {
                        int numerooficio = Convert.ToInt32(lista[0].NumeroOficio.Substring(10, 4)) + 1;
                        presupuestoAmpliaciones.NumeroOficio = (checkEditAmpliacion ? "AMPL" : "REDU") + CadenaCodigo.Substring(6, 5) + "/" + (numerooficio).ToString().PadLeft(4, '0');
                    }
                    else
                    {
                        presupuestoAmpliaciones.NumeroOficio = (checkEditAmpliacion ? "AMPL" : "REDU") + CadenaCodigo.Substring(6, 5) + "/0001";
                    }

                }
                // Tipo is set from the checkbox on both paths, so an update can turn an extension
                // into a reduction or back.
                presupuestoAmpliaciones.Tipo = checkEditAmpliacion ? TypePresupuestoAoR.Ampliación : TypePresupuestoAoR.Reducción;


                // consulta ampliación nueva para actualización
                if (presupuestoAmpliacionesVar != null)
                {
                    // The update sends this freshly built object carrying the stored id and
                    // number, rather than a reloaded row as the transfer and recalendarization
                    // updates do.
                    presupuestoAmpliaciones.IdAmpliacion = presupuestoAmpliacionesVar.IdAmpliacion;
                    idAmpliacio = presupuestoAmpliacionesVar.IdAmpliacion;
                    presupuestoAmpliaciones.NumeroOficio = presupuestoAmpliacionesVar.NumeroOficio;
                    CodeBussinessResponse _Response = presupuestoAmpliacionesBc.ToUpdate(presupuestoAmpliaciones);
                    // A failed update returns at once with the existing id, skipping the history
                    // cleanup and fAYR.
                    if (!_Response.IsDone)
                        return idAmpliacio;
                    _ListaCuentaContableCentrosTrabajosHistoricos.Clear();
                    // The history filter compares TipoDocumento with the Tipo stored before this
                    // edit, as an int. It matches the record id on OrdenCompraComprobanteRefId.
                    int _Tipo = (int)presupuestoAmpliacionesVar.Tipo;
                    Expression<Func<CuentaContableCentrosTrabajosHistorico, bool>> predicate = PredicateBuilder.True<CuentaContableCentrosTrabajosHistorico>();
                    predicate = PredicateBuilder.And(predicate, x => x.TipoDocumento.Equals(_Tipo) && x.OrdenCompraComprobanteRefId.Equals(presupuestoAmpliaciones.IdAmpliacion));
                    CuentaContableCentrosTrabajosHistoricoBc _CgCuentaContableCentrosTrabajosHistoricoBc = new CuentaContableCentrosTrabajosHistoricoBc(context);
                    _CgCuentaContableCentrosTrabajosHistoricoBc.ToSelectAll(x => x.IdCuentacontableCentroTrabajohistorico, BindingListacgCuentaContableCentrosTrabajosHistorico, predicate);
                    if (_ListaCuentaContableCentrosTrabajosHistoricos != null && _ListaCuentaContableCentrosTrabajosHistoricos.Count > 0)
                    {
                        foreach (var item in _ListaCuentaContableCentrosTrabajosHistoricos)
                        {
                            // Each row is deleted through a new Bc built on the same context.
                            new CuentaContableCentrosTrabajosHistoricoBc(context).ToDelete(item.IdCuentacontableCentroTrabajohistorico);
                        }
                    }

                    // Besides the id, code, amount and number, fAYR receives Tipo as an int, a
                    // derived flag (1 when Tipo is 0, else 2), the constant 1, the context, the
                    // movement month, and the current UTC year and month.
                    oMetodosFunciones.fAYR(idAmpliacio, presupuestoAmpliaciones.CodigoPresupuestalRefId, presupuestoAmpliaciones.Ampliacion, Convert.ToInt32(presupuestoAmpliaciones.Tipo), presupuestoAmpliaciones.NumeroOficio, (int)presupuestoAmpliaciones.Tipo == 0 ? 1 : 2, 1, context, (int)presupuestoAmpliaciones.Mes, DateTime.UtcNow.Year, DateTime.UtcNow.Month);
                }
                else
                {
                    // The ToSave response is not checked; fAYR below reads whatever IdAmpliacion
                    // the entity holds after the call.
                    presupuestoAmpliacionesBc.ToSave(presupuestoAmpliaciones);
                }

                // Insert path only, since the update path already called fAYR above.
                if (presupuestoAmpliacionesVar == null)
                    oMetodosFunciones.fAYR(presupuestoAmpliaciones.IdAmpliacion, presupuestoAmpliaciones.CodigoPresupuestalRefId, presupuestoAmpliaciones.Ampliacion, Convert.ToInt32(presupuestoAmpliaciones.Tipo), presupuestoAmpliaciones.NumeroOficio, (int)presupuestoAmpliaciones.Tipo == 0 ? 1 : 2, 1, context, (int)presupuestoAmpliaciones.Mes, DateTime.UtcNow.Year, DateTime.UtcNow.Month);


            }
            catch (Exception x)
            { ExceptionUtilKernel.HandleKernelException(x); }
            // Exceptions go to HandleKernelException, and the id reached so far is returned.
            return idAmpliacio;
        }



        /// <summary>
        /// Guarda la Recalendarización
        /// </summary>
        /// <param name="idCodigo"></param>
        /// <param name="txtMonto"></param>
        /// <param name="txtFechaDeOficio"></param>
        /// <param name="comboMesDestino"></param>
        /// <param name="comboMesOrigen"></param>
        /// <param name="recalendarizacionesVar"></param>
        /// <param name="CadenaCodigo"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public long GuardarMovimientoRecalendarizacion(long idCodigo, string txtMonto, DateTime txtFechaDeOficio, int comboMesDestino, int comboMesOrigen, PresupuestoRecalendarizaciones recalendarizacionesVar, string CadenaCodigo, EntityContext context)
        {
            // Moves an amount of idCodigo's budget from comboMesOrigen to comboMesDestino. A null
            // recalendarizacionesVar inserts a new RECA-numbered record. Otherwise the stored
            // record is reloaded and overwritten, and its history rows are deleted after a
            // successful update.
            PresupuestoRecalendarizaciones presupuestoRecalendarizaciones = new
            PresupuestoRecalendarizaciones();
            MetodosFunciones oMetodosFunciones = new MetodosFunciones();
            PresupuestoRecalendarizacionesBc presupuestoRecalendarizacionesBc = new
            PresupuestoRecalendarizacionesBc(context);
            // Holds the existing id on update and the generated id after a successful insert; it
            // stays 0 if the insert fails or an exception occurs first.
            long idRecalendarizacion = 0;
            try
            {
                presupuestoRecalendarizaciones.Estado = TypeEstadoMovimientoPresupuestal.NA;
                presupuestoRecalendarizaciones.CodigoPresupuestalRefId = idCodigo;
                presupuestoRecalendarizaciones.Monto = Convert.ToDecimal(txtMonto);
                presupuestoRecalendarizaciones.Fecha = txtFechaDeOficio;
                presupuestoRecalendarizaciones.MesDestino = (TypeMes)comboMesDestino;
                presupuestoRecalendarizaciones.MesOrigen = (TypeMes)comboMesOrigen;

                if (recalendarizacionesVar == null)
                {
                    //OBTENER EL NUMERO DE OFICIO PARA LA RECALENDARIZACION
                    string noficio = CadenaCodigo.Substring(6, 5);

                    // RECA is four characters, so the segment sits at index 4 and the sequence at
                    // index 10. Example: if the first row returned is RECA12345/0099, the new
                    // number is RECA12345/0100.
                    List<PresupuestoRecalendarizaciones> lista =
                   presupuestoRecalendarizacionesBc.ToSelectAllList(x => x.IdRecalendarizacion, x => x.NumeroOficio.Substring(4, 5).Equals(noficio), true, 200, false);
                    if (lista != null && lista.Count > 0)
                    {
                        int numerooficio = Convert.ToInt32(lista[0].NumeroOficio.Substring(10, 4)) + 1;
                        presupuestoRecalendarizaciones.NumeroOficio = "RECA" + CadenaCodigo.Substring(6, 5) + "/" + (numerooficio).ToString().PadLeft(4, '0');
                    }
                    else
                    {
                        presupuestoRecalendarizaciones.NumeroOficio = "RECA" + CadenaCodigo.Substring(6, 5) + "/0001";
                    }
                }
                presupuestoRecalendarizaciones.Descripcion = "";


                if (recalendarizacionesVar != null)
                {
                    idRecalendarizacion = recalendarizacionesVar.IdRecalendarizacion;
                    //ACTUALIZAR LA RECALENDARIZACION
                    PresupuestoRecalendarizaciones _presupuestoRecalendarizaciones = presupuestoRecalendarizacionesBc.ToSelect(x => x.IdRecalendarizacion == recalendarizacionesVar.IdRecalendarizacion, null, false);
                    // The caller's number is kept, because update never renumbers.
                    _presupuestoRecalendarizaciones.NumeroOficio = recalendarizacionesVar.NumeroOficio;
                    _presupuestoRecalendarizaciones.Estado = presupuestoRecalendarizaciones.Estado;
                    _presupuestoRecalendarizaciones.CodigoPresupuestalRefId = presupuestoRecalendarizaciones.CodigoPresupuestalRefId;
                    _presupuestoRecalendarizaciones.Monto = presupuestoRecalendarizaciones.Monto;
                    _presupuestoRecalendarizaciones.Fecha = presupuestoRecalendarizaciones.Fecha;
                    _presupuestoRecalendarizaciones.MesDestino = presupuestoRecalendarizaciones.MesDestino;
                    _presupuestoRecalendarizaciones.MesOrigen = presupuestoRecalendarizaciones.MesOrigen;

                    CodeBussinessResponse _Response = presupuestoRecalendarizacionesBc.ToUpdate(_presupuestoRecalendarizaciones);
                    if (_Response.IsDone)  //si se actualizó la recalendarizacion procede a actualizar cuentasContables historico
                    {
                        _ListaCuentaContableCentrosTrabajosHistoricos.Clear();
                        Expression<Func<CuentaContableCentrosTrabajosHistorico, bool>> predicate = PredicateBuilder.True<CuentaContableCentrosTrabajosHistorico>();
                        // History rows of type RECALENDARIZACIÓN linked to this id are collected
                        // into the cleared list field and then deleted one by one.
                        predicate = PredicateBuilder.And(predicate, x => x.TipoDocumento == TypeTipoDocumento.RECALENDARIZACIÓN && x.PresupuestoRecalendarizacionRefId == recalendarizacionesVar.IdRecalendarizacion);
                        CuentaContableCentrosTrabajosHistoricoBc _CgCuentaContableCentrosTrabajosHistoricoBc = new CuentaContableCentrosTrabajosHistoricoBc(context);
                        _CgCuentaContableCentrosTrabajosHistoricoBc.ToSelectAll(x => x.IdCuentacontableCentroTrabajohistorico, BindingListacgCuentaContableCentrosTrabajosHistorico, predicate);
                        if (_ListaCuentaContableCentrosTrabajosHistoricos != null && _ListaCuentaContableCentrosTrabajosHistoricos.Count > 0)
                        {
                            foreach (CuentaContableCentrosTrabajosHistorico item in _ListaCuentaContableCentrosTrabajosHistoricos)
                            {
                                new CuentaContableCentrosTrabajosHistoricoBc(context).ToDelete(item.IdCuentacontableCentroTrabajohistorico);
                            }
                        }
                    }
                }
                else
                {
                    // Insert path: the generated id is taken only when ToSave reports success.
                    CodeBussinessResponse _Response = presupuestoRecalendarizacionesBc.ToSave(presupuestoRecalendarizaciones);
                    if (_Response.IsDone)
                        idRecalendarizacion = presupuestoRecalendarizaciones.IdRecalendarizacion;
                }

                // Called on both paths with the amount, the id, the code, origin and destination
                // months as ints, the constant 1, the Bc's context, 0, the current UTC year and 0.
                // Unlike the transfer calls, it receives no current month.
                oMetodosFunciones.pRecalendarizar(presupuestoRecalendarizaciones.Monto, idRecalendarizacion, presupuestoRecalendarizaciones.CodigoPresupuestalRefId, (int)presupuestoRecalendarizaciones.MesOrigen, (int)presupuestoRecalendarizaciones.MesDestino, 1, presupuestoRecalendarizacionesBc.EntityContext, 0, DateTime.UtcNow.Year, 0);
            }
            catch (Exception x)
            { ExceptionUtilKernel.HandleKernelException(x); }
            // Exceptions go to HandleKernelException, and the id reached so far is returned.
            return idRecalendarizacion;
        }



        /// <summary>
        /// Guarda la transferencia
        /// </summary>
        /// <param name="CadenaCodigod"></param>
        /// <param name="idCodigod"></param>
        /// <param name="idCentroTrabajo"></param>
        /// <param name="CadenaCodigo"></param>
        /// <param name="idCodigo"></param>
        /// <param name="presupuestoTransferenciasVar"></param>
        /// <param name="txtFechaDeOficio"></param>
        /// <param name="ComboMesDeOficio"></param>
        /// <param name="txtMonto"></param>
        /// <returns></returns>
        public long GuardarMovimientoTransferencia(string CadenaCodigod, long idCodigod, long idCentroTrabajo, string CadenaCodigo, long idCodigo, PresupuestoTransferencias presupuestoTransferenciasVar, DateTime txtFechaDeOficio, int ComboMesDeOficio, string txtMonto)
        {
            // Saves one transfer from idCodigo to idCodigod inside a database transaction. A null
            // presupuestoTransferenciasVar inserts the transfer with a new TRANS number built from
            // CadenaCodigo, the source code string. Otherwise the stored transfer is reloaded and
            // overwritten, and its history rows are deleted after a successful update.
            PresupuestoTransferencias presupuestoTransferencias = new PresupuestoTransferencias();
            MetodosFunciones oMetodosFunciones = new MetodosFunciones();

            long idTransferencia = 0;
            // Created with no context. Its EntityContext then carries the transaction, the history
            // Bc and fTransferencias.
            PresupuestoTransferenciasBc presupuestoTransferenciasBc = new PresupuestoTransferenciasBc();

            try
            {
                presupuestoTransferencias.Estado = TypeEstadoMovimientoPresupuestal.NA;
                presupuestoTransferencias.CodigoPresupuestalFuenteRefId = idCodigo;
                presupuestoTransferencias.CodigoPresupuestalDestinoRefId = idCodigod;
                presupuestoTransferencias.Monto = Convert.ToDecimal(txtMonto);
                presupuestoTransferencias.Fecha = txtFechaDeOficio;
                presupuestoTransferencias.Mes = (TypeMes)ComboMesDeOficio;


                if (presupuestoTransferenciasVar == null)
                {
                    //OBTENER EL NUMERO DE OFICIO DE LA TRANSFERENCIA
                    string noficio = CadenaCodigo.Substring(6, 5);

                    // Same TRANS layout as the batch method: segment at index 5, sequence at index
                    // 11. Example: if the first row returned is TRANS12345/0009, the new number is
                    // TRANS12345/0010.
                    List<PresupuestoTransferencias> lista = presupuestoTransferenciasBc.ToSelectAllList(x => x.IdTransferencia, x => x.NumeroOficio.Substring(5, 5).Equals(noficio), true, 200, false);
                    if (lista != null && lista.Count > 0)
                    {
                        int numerooficio = Convert.ToInt32(lista[0].NumeroOficio.Substring(11, 4)) + 1;


                        presupuestoTransferencias.NumeroOficio = "TRANS" + CadenaCodigo.Substring(6, 5) + "/" + (numerooficio).ToString().PadLeft(4, '0');
                    }
                    else
                    {
                        presupuestoTransferencias.NumeroOficio = "TRANS" + CadenaCodigo.Substring(6, 5) + "/0001";
                    }
                }
                presupuestoTransferencias.Descripcion = "";

                // The connection is opened before BeginTransaction, and the numbering query above
                // runs before the transaction starts. The transaction uses ReadUncommitted, so its
                // reads can see rows other sessions have not yet committed.
                presupuestoTransferenciasBc.EntityContext.Database.Connection.Open();
                using (var oContextTransaction = presupuestoTransferenciasBc.EntityContext.Database.BeginTransaction(IsolationLevel.ReadUncommitted))
                {
                    if (presupuestoTransferenciasVar != null)
                    {
                        PresupuestoTransferencias _presupuestoTransferencias = presupuestoTransferenciasBc.ToSelect(x => x.IdTransferencia == presupuestoTransferenciasVar.IdTransferencia, null, false);
                        idTransferencia = presupuestoTransferenciasVar.IdTransferencia;
                        // The caller's number is kept; update never renumbers.
                        _presupuestoTransferencias.NumeroOficio = presupuestoTransferenciasVar.NumeroOficio;
                        _presupuestoTransferencias.Estado = presupuestoTransferencias.Estado;
                        _presupuestoTransferencias.CodigoPresupuestalFuenteRefId = presupuestoTransferencias.CodigoPresupuestalFuenteRefId;
                        _presupuestoTransferencias.CodigoPresupuestalDestinoRefId = presupuestoTransferencias.CodigoPresupuestalDestinoRefId;
                        _presupuestoTransferencias.Monto = presupuestoTransferencias.Monto;
                        _presupuestoTransferencias.Fecha = presupuestoTransferencias.Fecha;
                        _presupuestoTransferencias.Mes = presupuestoTransferencias.Mes;

                        CodeBussinessResponse _Response = presupuestoTransferenciasBc.ToUpdate(_presupuestoTransferencias);
                        if (_Response.IsDone)//si se actualizó la transferencia procede a actualizar cuentasContables historico
                        {
                            _ListaCuentaContableCentrosTrabajosHistoricos.Clear();
                            Expression<Func<CuentaContableCentrosTrabajosHistorico, bool>> predicate = PredicateBuilder.True<CuentaContableCentrosTrabajosHistorico>();
                            // History rows of type TRANSFERENCIA linked to this transfer are
                            // collected into the cleared list field and deleted through Bc objects
                            // on the same context.
                            predicate = PredicateBuilder.And(predicate, x => x.TipoDocumento == TypeTipoDocumento.TRANSFERENCIA && x.PresupuestoTransferenciaRefId == presupuestoTransferenciasVar.IdTransferencia);
                            CuentaContableCentrosTrabajosHistoricoBc _CgCuentaContableCentrosTrabajosHistoricoBc = new CuentaContableCentrosTrabajosHistoricoBc(presupuestoTransferenciasBc.EntityContext);
                            _CgCuentaContableCentrosTrabajosHistoricoBc.ToSelectAll(x => x.IdCuentacontableCentroTrabajohistorico, BindingListacgCuentaContableCentrosTrabajosHistorico, predicate);
                            if (_ListaCuentaContableCentrosTrabajosHistoricos != null && _ListaCuentaContableCentrosTrabajosHistoricos.Count > 0)
                            {
                                foreach (CuentaContableCentrosTrabajosHistorico item in _ListaCuentaContableCentrosTrabajosHistoricos)
                                {
                                    new CuentaContableCentrosTrabajosHistoricoBc(presupuestoTransferenciasBc.EntityContext).ToDelete(item.IdCuentacontableCentroTrabajohistorico);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Insert path: the generated id is taken only when ToSave reports success.
                        CodeBussinessResponse _Response = presupuestoTransferenciasBc.ToSave(presupuestoTransferencias);
                        if (_Response.IsDone)
                            idTransferencia = presupuestoTransferencias.IdTransferencia;
                    }

                    // Called before Commit on both paths. It passes the literal user 1, where the
                    // batch method passes the logged-in user, along with the transfer month and
                    // the current UTC year and month.
                    oMetodosFunciones.fTransferencias(idTransferencia, presupuestoTransferencias.CodigoPresupuestalFuenteRefId, presupuestoTransferencias.CodigoPresupuestalDestinoRefId, presupuestoTransferencias.Monto, 5, 1, presupuestoTransferenciasBc.EntityContext, (int)presupuestoTransferencias.Mes, DateTime.UtcNow.Year, DateTime.UtcNow.Month);

                    // Commit is reached only if every step above returned normally. On an
                    // exception, the using block disposes the uncommitted transaction, which rolls
                    // it back.
                    oContextTransaction.Commit();
                }

            }
            catch (Exception x)
            {
                // On insert the id is reset to 0 because the save belonged to the rolled-back
                // transaction; on update, the existing id is still returned.
                if (presupuestoTransferenciasVar == null)
                    idTransferencia = 0;
                ExceptionUtilKernel.HandleKernelException(x);
            }
            return idTransferencia;
        }



        #region PROCESAR LA ORDEN DE PAGO

        /// <summary>
        /// Binding del transferenias historico
        /// </summary>
        /// <param name="p"></param>
        /// <param name="cgCuentaContableCentrosTrabajosHistoricos"></param>
        /// <param name="breakbind"></param>
        /// <param name="totalrow"></param>
        private void BindingListacgCuentaContableCentrosTrabajosHistorico(float p, IEnumerable<CuentaContableCentrosTrabajosHistorico> cgCuentaContableCentrosTrabajosHistoricos, ref bool breakbind, ref int totalrow)
        {
            // Callback for ToSelectAll: each batch of rows is appended to the list field. It
            // leaves p, breakbind and totalrow untouched, so the select is never cut short, and
            // callers must clear the list first.
            _ListaCuentaContableCentrosTrabajosHistoricos.AddRange(cgCuentaContableCentrosTrabajosHistoricos);
        }



        /// <summary>
        /// Método que reversa los movimientos presupuestales de la Orden de Pago
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="tipoOrdeDp"></param>
        /// <param name="importe"></param>
        /// <param name="idordenpagoComprobante"></param>
        /// <param name="idusuario"></param>
        /// <param name="codigopresupuestal"></param>
        /// <param name="tipoMovimiento"></param>
        /// <param name="FechaMovimiento"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public string ReversaProcesarOrdenPago(string connectionString, int tipoOrdeDp, decimal importe, long idordenpagoComprobante, int idusuario, string codigopresupuestal, TypeMovimientoPresupuestal tipoMovimiento, DateTime FechaMovimiento, EntityContext context)
        {
            // Deletes the history rows recorded for a processed payment order. It returns an empty
            // string when rows were found and deleted, and a message when none matched.
            string _strResult = string.Empty;
            long idCodigo = 0;
            // The budget code is read by fixed position and must be at least 36 characters long: 2
            // to 10 organization, 11 to 13 function, 14 to 20 program, 21 to 28 partida, 29 to 34
            // funding source, 35 spending type. These parses run before the try block, so a short
            // or non-numeric code throws to the caller.
            string cuenta = codigopresupuestal.Substring(21, 8);
            string organizacion = codigopresupuestal.Substring(2, 9);
            long funcion = Convert.ToInt64(codigopresupuestal.Substring(11, 3));
            string programa = codigopresupuestal.Substring(14, 7);
            string fuente = codigopresupuestal.Substring(29, 6);
            int tipo = Convert.ToInt32(codigopresupuestal.Substring(35, 1));
            CuentaContableCentrosTrabajosHistoricoBc oCuentaContableCentrosTrabajosHistoricoBc = new CuentaContableCentrosTrabajosHistoricoBc(context);
            CodigoPresupuestalBc codigoPresupuestalBc = new CodigoPresupuestalBc(context);
            try
            {
                //OBTENER ID CODIGO PRESUPUESTAL
                CodigoPresupuestal codigoPresupuestal = codigoPresupuestalBc.ToSelect(x => x.PartidaPresupuestal.ClavePartidapresupuestal.Equals(cuenta) && (x.CentroTrabajo.Organismo.Dependencia.ClaveDependencia + x.CentroTrabajo.Organismo.Dependencia.TipoOrganismo + x.CentroTrabajo.Organismo.ClaveOrganismo + x.CentroTrabajo.ClaveCentroTrabajo).Equals(organizacion) && x.Funcion.ClaveFuncion.Equals(funcion) && x.Proyecto.SubPrograma.Programa.ClavePrograma.Equals(programa) && x.FuenteFinanciamiento.ClaveFuenteFinanciamiento.Equals(fuente) && x.Tipogasto.Equals(tipo));
                if (codigoPresupuestal != null)
                    idCodigo = codigoPresupuestal.IdCodigopresupuestal;
                // OBTENER DE EL MOVIMIENTO GUARDADO

                Expression<Func<CuentaContableCentrosTrabajosHistorico, bool>> predicate = PredicateBuilder.True<CuentaContableCentrosTrabajosHistorico>();
                // The rows to delete are found by document type 100 and the payment order id in
                // OrdenCompraComprobanteRefId; the budget code plays no part in this filter.
                predicate = PredicateBuilder.And(predicate, x => x.TipoDocumento.Equals(100) && x.OrdenCompraComprobanteRefId.Equals(idordenpagoComprobante));

                // The shared list is cleared before this lookup, so only rows of this payment
                // order are deleted.
                _ListaCuentaContableCentrosTrabajosHistoricos.Clear();
                oCuentaContableCentrosTrabajosHistoricoBc.ToSelectAll(x => x.IdCuentacontableCentroTrabajohistorico, BindingListacgCuentaContableCentrosTrabajosHistorico, predicate);
                if (_ListaCuentaContableCentrosTrabajosHistoricos != null && _ListaCuentaContableCentrosTrabajosHistoricos.Count > 0)
                {
                    foreach (CuentaContableCentrosTrabajosHistorico item in _ListaCuentaContableCentrosTrabajosHistoricos)
                    {
                        // Each matching row is deleted through the same Bc. The catch below
                        // rethrows, so delete failures reach the caller.
                        oCuentaContableCentrosTrabajosHistoricoBc.ToDelete(item.IdCuentacontableCentroTrabajohistorico);
                    }
                }
                else return _strResult = ("NO Existe El Movimiento");
            }
            catch (Exception) { throw; }
            return _strResult;
        }



        /// <summary>
        /// Metodo que guarda o actualiza el presupuesto egresos u orden de pago
        /// </summary>
        /// <param name="tipoOrdeDp"></param>
        /// <param name="importe"></param>
        /// <param name="idordenpagoComprobante"></param>
        /// <param name="idusuario"></param>
        /// <param name="codigopresupuestal"></param>
        /// <param name="tipoMovimiento"></param>
        /// <param name="FechaMovimiento"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public string ProcesarOrdenPago(int tipoOrdeDp, decimal importe, long idordenpagoComprobante, int idusuario, string codigopresupuestal, TypeMovimientoPresupuestal tipoMovimiento, DateTime FechaMovimiento, EntityContext context)
        {
            // Posts one payment order against the budget code encoded in codigopresupuestal. It
            // finds the work centre and the budget code, then asks MetodosFunciones for the charge
            // and credit account keys for this order type, partida and amount. It resolves those
            // keys to ids and records the movement according to tipoMovimiento. Nothing here is
            // caught, so exceptions reach the caller.
            string cargo = "";
            string abono = "";

            long idcgCuentacontableCentrotrabajoCargo = 0;  // idcgCuenta contable presupuesto gasto
            long idcgCuentacontableCentrotrabajoAbono = 0;  // idcgCuenta contable de orden de pago

            long cargoValue = 0;
            long abonoValue = 0;

            long idCentroTrabajo = 0;
            long CodigoPresupuestalDestinoRefId = 0;
            int tipoOrden = tipoOrdeDp; //1 presupuesto de egresos 2 orden de pago
            long idCaptura = idordenpagoComprobante;    // id orden de pago
            long idordenPagoComprobante = idCaptura;   // id orden de pago
            long idCodigoPresupuestalEgreso = 0;
            string cuentaPresupuestoEgreso = "";
            MetodosFunciones oMetodosFunciones = new MetodosFunciones();

            // Same layout as ReversaProcesarOrdenPago. The work-centre lookup reads the dependency
            // at 2 to 4, the organism at 6 to 7 and the centre at 8 to 10. The code lookup matches
            // the whole span 2 to 10 against the concatenated dependency key, organism type,
            // organism key and centre key.
            cuentaPresupuestoEgreso = codigopresupuestal.Substring(21, 8);
            string claveCentroTrabajo = codigopresupuestal.Substring(8, 3);
            string claveDependencia = codigopresupuestal.Substring(2, 3);
            string claveOrganismo = codigopresupuestal.Substring(6, 2);

            string cuenta = codigopresupuestal.Substring(21, 8);
            string organizacion = codigopresupuestal.Substring(2, 9);
            long funcion = Convert.ToInt64(codigopresupuestal.Substring(11, 3));
            string programa = codigopresupuestal.Substring(14, 7);
            string fuente = codigopresupuestal.Substring(29, 6);
            int tipo = Convert.ToInt32(codigopresupuestal.Substring(35, 1));
            CentroTrabajoBc centroTrabajoBc = new CentroTrabajoBc(context);
            CodigoPresupuestalBc codigoPresupuestalBc = new CodigoPresupuestalBc(context);
            CuentaContableCentrosTrabajosHistoricoBc cuentaContableCentrosTrabajosHistoricoBc = new CuentaContableCentrosTrabajosHistoricoBc(context);
            CentroTrabajo centroTrabajo = centroTrabajoBc.ToSelect(x => x.ClaveCentroTrabajo.Equals(claveCentroTrabajo) && x.Organismo.ClaveOrganismo.Equals(claveOrganismo) && x.Organismo.Dependencia.ClaveDependencia.Equals(claveDependencia));
            CodigoPresupuestal codigoPresupuestal = codigoPresupuestalBc.ToSelect(x => x.PartidaPresupuestal.ClavePartidapresupuestal.Equals(cuenta) && (x.CentroTrabajo.Organismo.Dependencia.ClaveDependencia + x.CentroTrabajo.Organismo.Dependencia.TipoOrganismo + x.CentroTrabajo.Organismo.ClaveOrganismo + x.CentroTrabajo.ClaveCentroTrabajo).Equals(organizacion) && x.Funcion.ClaveFuncion.Equals(funcion) && x.Proyecto.SubPrograma.Programa.ClavePrograma.Equals(programa) && x.FuenteFinanciamiento.ClaveFuenteFinanciamiento.Equals(fuente) && x.Tipogasto.Equals(tipo));
            // A missing work centre leaves idCentroTrabajo at 0 and processing continues; only a
            // missing budget code stops the method.
            if (centroTrabajo != null)
                idCentroTrabajo = centroTrabajo.IdCentroTrabajo;
            if (codigoPresupuestal != null)
                idCodigoPresupuestalEgreso = codigoPresupuestal.IdCodigopresupuestal;
            else
                return "No Existe El Codigo Presupuestal";
            // cargo and abono are account keys that depend on the order type, partida and amount.
            // They are resolved to ids below and also passed unchanged to CreaCuentasOrden.
            cargo = oMetodosFunciones.ObtenCargoxCreaCargosC(tipoOrdeDp, cuentaPresupuestoEgreso, importe);
            abono = oMetodosFunciones.ObtenAbonoxCreaAbonosC(tipoOrdeDp, cuentaPresupuestoEgreso, importe);

            cargoValue = oMetodosFunciones.fObtenIDCC(cargo, "", context);
            abonoValue = oMetodosFunciones.fObtenIDCC(abono, "", context);

            //guarda EN DETALLE CXC E IMPORTE LA ORDEN DE PAGO(EJERCIDO: PRESUPUESTO DE EGRESOS Y ORDEN DE COMPRA) PARA USO DE ANÁLISIS MENSUAL PRESUPUESTAL
            if (cargoValue > 0 && abonoValue > 0)
            {
                // A negative importe swaps the two ids, and Math.Abs later passes a positive
                // amount. Example: importe -250 with charge id 10 and credit id 20 posts 250 with
                // charge 20 and credit 10. If either id resolved to 0, both stay 0.
                if (importe >= 0)
                {
                    idcgCuentacontableCentrotrabajoCargo = cargoValue;
                    idcgCuentacontableCentrotrabajoAbono = abonoValue;
                }
                else
                {
                    idcgCuentacontableCentrotrabajoAbono = cargoValue;
                    idcgCuentacontableCentrotrabajoCargo = abonoValue;
                }
            }

            // Only Ejercido writes the centre-level charge and credit detail. It uses document
            // type ORDEN_DE_PAGO, the month and year of FechaMovimiento, and the current UTC
            // month.
            if (tipoMovimiento == TypeMovimientoPresupuestal.Ejercido)
                oMetodosFunciones.fCargoAbonocentrostrabajos(idcgCuentacontableCentrotrabajoCargo, idcgCuentacontableCentrotrabajoAbono, Math.Abs(importe), (int)TypeTipoDocumento.ORDEN_DE_PAGO, idordenPagoComprobante, false, idCodigoPresupuestalEgreso, idusuario, context, FechaMovimiento.Month, FechaMovimiento.Year, DateTime.UtcNow.Month, false);

            // Comprometido and Ejercido also call CreaCuentasOrden with the unswapped cargo and
            // abono keys. Any other tipoMovimiento records nothing but still returns the success
            // message.
            if (tipoMovimiento == TypeMovimientoPresupuestal.Comprometido || tipoMovimiento == TypeMovimientoPresupuestal.Ejercido)
                oMetodosFunciones.CreaCuentasOrden(tipoOrdeDp, cargo, abono, cuentaPresupuestoEgreso, Math.Abs(importe), (int)TypeTipoDocumento.ORDEN_DE_PAGO, idordenpagoComprobante, 0, idCentroTrabajo, idCodigoPresupuestalEgreso, idusuario, tipoMovimiento, context, FechaMovimiento.Month, FechaMovimiento.Year, DateTime.UtcNow.Month);
            // Returned whenever the budget code was found, whatever the MetodosFunciones calls
            // did.
            return "Movimiento Procesado";
        }
        #endregion


    }
}
