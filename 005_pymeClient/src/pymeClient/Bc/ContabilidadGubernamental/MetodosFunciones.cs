/*
 * Turns budget item codes and order types into 12-character ledger account keys, resolves keys to
 * account ids, and posts balanced charge and credit rows to the ledger history of a budget code.
 * fCargoAbonocentrostrabajos writes every posting: each call saves one charge row and one credit
 * row under a shared entry number for the code, month and year, and returns that number as text.
 * The posting routines for order accounts, payments, transfers, reschedulings, extensions and
 * reductions first resolve their account ids through fObtenIDCC, then chain several such calls.
 * The first call in a chain asks for a new entry number, and later calls pass unSoloMovimiento
 * true to keep the stored one. Status results are built by concatenating or adding the returned
 * numbers to a base code, while ReversaFAfectacionesCheque instead deletes history rows over a
 * MySQL connection and transaction it either receives or opens itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dto = PresupuestoGobierno.CuentaContableCentrosTrabajosHistorico;
using pymeClient.entities.Context;
using PresupuestoGobierno;
using pymeClientPerformance.utilsStandalone;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class MetodosFunciones
    {
        /// <summary>
        /// Builds an account key by appending a level digit and zero padding to claveCuenta. A
        /// level below 5 appends the level itself, and any other level appends 8. Then 12 minus
        /// that digit zeros follow. A level of 0 or below also counts as below 5.
        /// </summary>
        public string fCuenta(int nivel,string claveCuenta)
        {
            string rs = string.Empty;
            int ni = 0;
            int cuenta = 0;
            string resp = string.Empty;
            int ndigii =0;


            ndigii = nivel < 5 ? nivel : 8;

            cuenta = 12 - ndigii;
            rs = new string('0', cuenta);
            // For example nivel 3 with "821" gives "821" + "3" + nine zeros, and nivel 6 gives
            // "821" + "8" + four zeros.
            resp = claveCuenta + ndigii + rs;
            if(nivel == 1)
                return resp;

            if(claveCuenta == "00000000000")
                ni = 1;
            if(claveCuenta == "0000000000")
                ni = 2;
            if(claveCuenta == "000000000")
                ni = 3;
            if(claveCuenta == "00000000")
                ni = 4;
            if(claveCuenta == "0000")
                ni = 5;

            if(ni < nivel)
            {
                return resp;
            }else
                return resp;
        }

        /// <summary>
        /// Posts a commitment only for order type 17, and returns 0 for every other type without
        /// posting. The sign of importe picks the direction and the status base. A negative amount
        /// is posted as its absolute value under base 60, and a zero or positive one under base 70.
        /// The rows are linked to icodigopresupuestal, with idop as the document reference.
        /// </summary>
        public int fComprometePresupuesto(int tipoOdp, string partida, decimal importe, int tipodoc, long idop, long idopd, long idcentrostrabajos, long icodigopresupuestal, int cidusuario, EntityContext contex,int mesAfectado, int anioActual, int mesActual )
        {
            long procesoCuentacentrostrabajos = 0;
            long solicitudCuentacentrostrabajos = 0;
            int procesoifi = 0;
            int noProceso = 0;

            // The key looked up is "8220" + "00000000" = "822000000000", and fObtenIDCC yields 0
            // when no account has that key.
            long idctpropiedad = fObtenIDCC("8220", "00000000", contex); //Cuenta de Orden propiedad
            // partida must start with a digit. An empty or non-numeric partida throws here, before
            // any row is posted.
            noProceso = int.Parse(partida.Substring(0,1));
           
            
            solicitudCuentacentrostrabajos = idctpropiedad;
            // The second account id stays 0, so one side of each posting has no ledger account
            // and its save fails (fCargoAbonocentrostrabajos throws).
            // The sign of the amount decides which side takes the charge.
            if(tipoOdp == 17)
            {
                // The status is the base plus the entry number parsed back from text, e.g. 60 +
                // 40001 = 40061. An entry number above the int range makes Convert.ToInt32 throw
                // OverflowException.
                if(importe < 0)
                    procesoifi = 60 + Convert.ToInt32(fCargoAbonocentrostrabajos(solicitudCuentacentrostrabajos, procesoCuentacentrostrabajos, System.Math.Abs(importe), tipodoc, idop, false, icodigopresupuestal, cidusuario,contex, mesAfectado, anioActual, mesActual,false));
                else
                    procesoifi = 70 + Convert.ToInt32(fCargoAbonocentrostrabajos(procesoCuentacentrostrabajos, solicitudCuentacentrostrabajos, importe, tipodoc, idop, false, icodigopresupuestal, cidusuario,contex, mesAfectado, anioActual, mesActual,false));
            }
            
            return procesoifi;
        }


        /// <summary>
        /// Posts one charge row and one credit row of the same amount to the history of one budget
        /// code. Both rows share one entry number and one document reference. The return value is
        /// that entry number as text. Callers parse it and add it to their own status codes. A row
        /// that can't be saved throws the save's error.
        /// </summary>
        public string fCargoAbonocentrostrabajos(long idCuentaCargocentrostrabajos,long idCuentaAbonocentrostrabajos, decimal dMonto, int tipodoc, long vidodp, bool unSoloMovimiento, long codigop, int idcusuario, EntityContext contex, int mesAfectado, long anioActual, int mesActual, bool movimientopresupuestal = false)
        {
            // All history reads and both saves go through this business object built on the
            // caller's context.
            CuentaContableCentrosTrabajosHistoricoBc cuentaContableHistoricoBc = new CuentaContableCentrosTrabajosHistoricoBc(contex);
            string cRsID = string.Empty;
            long codigoP = 0;
            CodeBussinessResponse resp2;


            codigoP = codigop;

            try
            {

                int tipodoc1;
                

                // Enum.Parse accepts the month number as a numeric string, so mesAfectado 3
                // becomes the TypeMes member whose value is 3. A number with no named member still
                // parses to that value instead of failing.
                TypeMes mesPeriodoActualAType = (TypeMes)Enum.Parse(typeof(TypeMes), mesAfectado.ToString()) ;

                // tipodoc1 carries the year, not a document type. It filters the history lookup
                // and becomes PeriodoAnio of both rows.
                tipodoc1 = (int)anioActual;
                if (!movimientopresupuestal)
                {
                    int anioPeriodo = tipodoc1;
                    // Reads the existing history rows for this budget code, month and year. Only
                    // the Poliza of the first returned row is used.
                    List<CuentaContableCentrosTrabajosHistorico> res = cuentaContableHistoricoBc.ToSelectAllList(x => x.IdCuentacontableCentroTrabajohistorico, x => x.CodigoPresupuestalRefId.Equals(codigoP) && x.Mes == mesPeriodoActualAType && x.PeriodoAnio.Equals(anioPeriodo));

                    if (res != null)
                    {
                        if (res.Count > 0)
                        {
                            cRsID = res[0].Poliza.ToString();
                        }
                    }

                    // No rows for the period leave cRsID empty, so it becomes "0" and falls into
                    // the starting-number branch.
                    if (cRsID.Equals(""))
                        cRsID = "0";

                    if (cRsID == "0")
                    {
                        int intmes = (int)mesPeriodoActualAType;
                        // The first entry of a period is the month number plus one followed by
                        // "0001", whatever unSoloMovimiento says. mesAfectado 3 gives "40001", and
                        // month 12 gives "130001".
                        cRsID = (intmes+1).ToString() + "0001";
                    }
                    else
                    {
                        // With rows present, a new entry is the first row's Poliza plus one, so
                        // 40001 becomes 40002. unSoloMovimiento true keeps that Poliza so the rows
                        // join the existing entry. The value passes through Convert.ToInt32, so a
                        // Poliza above the int range throws OverflowException.
                        if (!unSoloMovimiento)
                            cRsID = (Convert.ToInt32(cRsID.Trim()) + 1).ToString();
                    }
                }

                // The charge row puts the whole amount in Cargo of idCuentaCargocentrostrabajos,
                // with Abono 0.
                Dto contable001 = new Dto();
                contable001.CuentaContableRefId = idCuentaCargocentrostrabajos;
                contable001.CodigoPresupuestalRefId = codigop;
                contable001.UsuarioRegistroRefId = idcusuario;
                contable001.Cargo = dMonto;
                contable001.Abono = 0;
                // tipodoc is parsed the same numeric way, so any number yields a document type.
                contable001.TipoDocumento = (TypeTipoDocumento)Enum.Parse(typeof(TypeTipoDocumento), tipodoc.ToString());

                // Only the reference field matching the document type receives vidodp. Extensions
                // and reductions share PresupuestoAmpliacionRefId, and any other document type
                // leaves all four references unset.
                switch (contable001.TipoDocumento)
                {
                    case TypeTipoDocumento.AMPLIACIÓN:
                        contable001.PresupuestoAmpliacionRefId = vidodp;
                        break;
                    case TypeTipoDocumento.REDUCCION:
                        contable001.PresupuestoAmpliacionRefId = vidodp;
                        break;
                    case TypeTipoDocumento.RECALENDARIZACIÓN:
                        contable001.PresupuestoRecalendarizacionRefId = vidodp;
                        break;
                    case TypeTipoDocumento.TRANSFERENCIA:
                        contable001.PresupuestoTransferenciaRefId = vidodp;
                        break;
                    case TypeTipoDocumento.ORDEN_DE_PAGO:
                        contable001.OrdenCompraComprobanteRefId = vidodp;
                        break;
                }

                contable001.Mes = mesAfectado>0? (TypeMes)Enum.Parse(typeof(TypeMes), mesAfectado.ToString()) : mesPeriodoActualAType ;
                contable001.PeriodoAnio = tipodoc1;
                // Both rows get this same Poliza and PeriodoAnio, which is what ties the charge
                // and the credit into one entry.
                contable001.Poliza = Convert.ToInt64(cRsID);
                // Only the RefId fields carry the links, and the related objects are left null on
                // both rows.
                contable001.CodigoPresupuestal = null;
                contable001.CuentaContable = null;
                resp2 = cuentaContableHistoricoBc.ToSave(contable001);

                //Abono
                if (resp2.IsDone)
                {
                    // The credit row is built only after the charge row saved. It mirrors the
                    // charge with Abono = dMonto and Cargo 0 on idCuentaAbonocentrostrabajos.
                    Dto contable002 = new Dto();
                    contable002.CuentaContableRefId = idCuentaAbonocentrostrabajos;
                    contable002.CodigoPresupuestalRefId = codigop;
                    contable002.UsuarioRegistroRefId = idcusuario;
                    contable002.Cargo = 0;
                    contable002.Abono = dMonto;
                    contable002.TipoDocumento = (TypeTipoDocumento)Enum.Parse(typeof(TypeTipoDocumento), tipodoc.ToString());

                    switch (contable002.TipoDocumento)
                    {
                        case TypeTipoDocumento.AMPLIACIÓN:
                            contable002.PresupuestoAmpliacionRefId = vidodp;
                            break;
                        case TypeTipoDocumento.REDUCCION:
                            contable002.PresupuestoAmpliacionRefId = vidodp;
                            break;
                        case TypeTipoDocumento.RECALENDARIZACIÓN:
                            contable002.PresupuestoRecalendarizacionRefId = vidodp;
                            break;
                        case TypeTipoDocumento.TRANSFERENCIA:
                            contable002.PresupuestoTransferenciaRefId = vidodp;
                            break;
                        case TypeTipoDocumento.ORDEN_DE_PAGO:
                            contable002.OrdenCompraComprobanteRefId = vidodp;
                            break;
                    }
                    
                    contable002.Mes = mesAfectado > 0 ? (TypeMes)Enum.Parse(typeof(TypeMes), mesAfectado.ToString()) : mesPeriodoActualAType;
                    contable002.PeriodoAnio = tipodoc1;
                    contable002.Poliza = Convert.ToInt64(cRsID);
                    contable002.CodigoPresupuestal = null;
                    contable002.CuentaContable = null;
                    resp2 = cuentaContableHistoricoBc.ToSave(contable002);
                }
                // resp2 holds the last save attempted. A failed charge skips the credit and throws
                // here. A failed credit throws after the charge row was already saved, and this
                // method does not remove that row.
                if (!resp2.IsDone)
                    throw new Exception(resp2.Message, resp2.ExceptionReport);
            }
            catch (Exception)
            {
                throw;
            }

            // Returns the entry number as text, for example "40002". Callers either parse it and
            // add it to a base, or concatenate it.
            return cRsID;
        }

        /// <summary>
        /// Resolves an account key to its id by joining clave and digitos and matching the result
        /// exactly against ClaveCuentacontable. For example "8240" + "00000000" looks up
        /// "824000000000". Callers here pass the whole key in either argument. No match returns 0.
        /// </summary>
        public long fObtenIDCC(string clave, string digitos, EntityContext contexto)
        {

            CuentaContableBc accountManagement = new CuentaContableBc(contexto);

            string claveContable = clave + digitos;
            long retorno = 0;


            CuentaContable accountContable = accountManagement.ToSelect(p => p.ClaveCuentacontable.Equals(claveContable));

            if (accountContable != null)
            {
                retorno = accountContable.IdCuentacontable;
            }


            return retorno;
        }
        /// <summary>
        /// Maps between month numbers, Spanish month abbreviations and full month names, in a mode
        /// chosen by noMes and MesCompleto. When devEntero is true and noMes is 1 to 12, it yields
        /// the lowercase abbreviation, or the full name when MesCompleto is true, e.g. noMes 3
        /// gives "mar" or "Marzo". With noMes 0 or below it reads an abbreviation instead:
        /// devEntero true returns the month number without a leading zero, and devEntero false
        /// returns two digits. Input that matches nothing returns "0" when devEntero is true and an
        /// empty string otherwise.
        /// </summary>
        public string ObtenMes(string vFecha, bool devEntero, int noMes = 0, bool MesCompleto = false)
        {
            string vmn_d = "0", m = "";
            // With devEntero false, the abbreviation is read from characters 3 to 5 of vFecha.
            // vFecha then needs at least six characters, even when noMes selects a name, or
            // Substring throws. With devEntero true, vFecha itself is the abbreviation.
            string cMes = devEntero ? vFecha : vFecha.Substring(3, 3);

            if (noMes > 0 && !MesCompleto)
                switch (noMes)
                {
                    case 1: vmn_d = "ene"; break;
                    case 2: vmn_d = "feb"; break;
                    case 3: vmn_d = "mar"; break;
                    case 4: vmn_d = "abr"; break;
                    case 5: vmn_d = "may"; break;
                    case 6: vmn_d = "jun"; break;
                    case 7: vmn_d = "jul"; break;
                    case 8: vmn_d = "ago"; break;
                    case 9: vmn_d = "sep"; break;
                    case 10: vmn_d = "oct"; break;
                    case 11: vmn_d = "nov"; break;
                    case 12: vmn_d = "dic"; break;                    
                }
            else if (noMes > 0 & MesCompleto)
                switch (noMes)
                {
                    case 1: vmn_d = "Enero"; break;
                    case 2: vmn_d = "Febrero"; break;
                    case 3: vmn_d = "Marzo"; break;
                    case 4: vmn_d = "Abril"; break;
                    case 5: vmn_d = "Mayo"; break;
                    case 6: vmn_d = "Junio"; break;
                    case 7: vmn_d = "Julio"; break;
                    case 8: vmn_d = "Agosto"; break;
                    case 9: vmn_d = "Septiembre"; break;
                    case 10: vmn_d = "Octubre"; break;
                    case 11: vmn_d = "Noviembre"; break;
                    case 12: vmn_d = "Diciembre"; break;
                }
            else
            {
                // Matching ignores case because the text is upper-cased first. For example "ago"
                // gives "8" with devEntero true and "08" with devEntero false.
                switch (cMes.ToUpper())
                {
                    case "ENE": if (devEntero) { vmn_d = "1"; } else m = "01"; break;
                    case "FEB": if (devEntero) { vmn_d = "2"; } else m = "02"; break;
                    case "MAR": if (devEntero) { vmn_d = "3"; } else m = "03"; break;
                    case "ABR": if (devEntero) { vmn_d = "4"; } else m = "04"; break;
                    case "MAY": if (devEntero) { vmn_d = "5"; } else m = "05"; break;
                    case "JUN": if (devEntero) { vmn_d = "6"; } else m = "06"; break;
                    case "JUL": if (devEntero) { vmn_d = "7"; } else m = "07"; break;
                    case "AGO": if (devEntero) { vmn_d = "8"; } else m = "08"; break;
                    case "SEP": if (devEntero) { vmn_d = "9"; } else m = "09"; break;
                    case "OCT": if (devEntero) { vmn_d = "10"; } else m = "10"; break;
                    case "NOV": if (devEntero) { vmn_d = "11"; } else m = "11"; break;
                    case "DIC": if (devEntero) { vmn_d = "12"; } else m = "12"; break;
                }
                

            }

            return devEntero ? vmn_d : m;
        }
        /// <summary>
        /// Posts the order-account entries for one payment-order line and returns a status string.
        /// It first requires five order accounts to exist, then picks a chain of postings from
        /// tipoODP and the sign of importe. Negative amounts are always posted as their absolute
        /// value, with the charge and credit accounts swapped. Returned entry numbers are
        /// concatenated as text after a two-digit prefix naming the chain ("10", "15", "20", "30",
        /// "40" or "50"). Types 3 to 6 and 8 and the committed movement return entry numbers
        /// without a prefix.
        /// </summary>
        public string CreaCuentasOrden(int tipoODP, string cuentacontable, string cuentaagregar, string partida, decimal importe, int tipodoc, long idop, long idopd, long idcentrotrabajo, long icodigopresupuestal, int usuario, pymeClient.entities.orm.empresarial.OrdenesCompra.TypeMovimientoPresupuestal tipoMovimiento, EntityContext contex, int mesAfectado, int anioActual, int mesActual)
        {
            // The class has no fields, so this separate instance behaves exactly like calling the
            // methods on this one.
            MetodosFunciones metodo = new MetodosFunciones();
            string cuentasx = "";
            // cuentacontable needs at least two leading digits and partida at least one character,
            // or these lines throw before any lookup or posting.
            string pCuentaC = cuentacontable.Substring(0, 2);


            string cp = partida.Substring(0, 1);

            int noProceso = System.Convert.ToInt32(cuentacontable.Substring(0, 1));
            int primeros2dgii = System.Convert.ToInt32(cuentacontable.Substring(0, 2));
            //Variables de la cuentas contables
            long idctaprocecentrocosto;
            long idctadisponibleCostocentrostrabajos;
            long idctaiglisExento021;
            long idctatotalCostocentrostrabajos;
            long idctaprocesoCostocentrocostos;

            // Each key is a four-character prefix plus eight zeros, e.g. "8240" + "00000000" =
            // "824000000000".
            idctaprocecentrocosto = metodo.fObtenIDCC("8220", "00000000", contex); //Cuenta de Orden propieda
            idctadisponibleCostocentrostrabajos = metodo.fObtenIDCC("8240", "00000000", contex); //Cuenta de Orden SxALLRij
            idctaiglisExento021 = metodo.fObtenIDCC("8250", "00000000", contex);
            idctatotalCostocentrostrabajos = metodo.fObtenIDCC("8260", "00000000", contex);
            idctaprocesoCostocentrocostos = metodo.fObtenIDCC("8270", "00000000", contex);


            // The checks run in this order, so when several accounts are missing the result is the
            // first three characters of the first missing key only. For example it returns "824"
            // when "822000000000" exists and "824000000000" does not. Nothing is posted in that
            // case.
            if(idctaprocecentrocosto == 0)
            {
                return cuentasx = "822";
            }else if(idctadisponibleCostocentrostrabajos == 0)
            {
                return cuentasx = "824";
            }else if(idctaiglisExento021 == 0)
            {
                return cuentasx = "825";
            }else if(idctatotalCostocentrostrabajos == 0)
            {
                return cuentasx = "826";
            }else if(idctaprocesoCostocentrocostos == 0)
            {
                return cuentasx = "827";
            }else
            {
                // A zero amount satisfies both this test and the next one. For types 3 to 6 and 8
                // it is handled here, posting Math.Abs(0) = 0 with the charge on the
                // "822000000000" account.
                if (importe <= 0)
                {
                    if ((tipoODP >= 3 && tipoODP <= 6) || tipoODP == 8)
                    {
                        // Makes one posting with a fresh entry number, and the returned string is
                        // that number alone, e.g. "40001".
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctaprocecentrocosto, idctadisponibleCostocentrostrabajos, System.Math.Abs(importe), tipodoc, idop, false, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        return cuentasx;
                    }
                }
                if (importe >= 0)
                {
                    if ((tipoODP >= 3 && tipoODP <= 6) || tipoODP == 8)
                    {
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctadisponibleCostocentrostrabajos, idctaprocecentrocosto, importe, tipodoc, idop, false, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        return cuentasx;
                    }
                }
                // Types 11 to 14 always qualify. Type 16 qualifies only when cuentacontable starts
                // with "1" but not "11", or with "5": "1235..." and "5211..." qualify, "1151..."
                // does not. The first of the four postings asks for a new number, and the other
                // three pass unSoloMovimiento true. If each returns "40001", the result is "10"
                // followed by "40001" four times.
                if (importe >= 0)
                    if ((tipoODP >= 11 && tipoODP <= 14) || (tipoODP == 16 && ((cuentacontable.Substring(0, 1) == "1" && cuentacontable.Substring(0, 2) != "11") || cuentacontable.Substring(0, 1) == "5")))
                    {
                        cuentasx = "10" + metodo.fCargoAbonocentrostrabajos(idctaprocecentrocosto, idctadisponibleCostocentrostrabajos, importe, tipodoc, idop, false, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);

                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctatotalCostocentrostrabajos, idctaiglisExento021, importe, tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        // For type 13, the credit account id is 0, so this row has no credit
                        // account and its save fails (the call throws). Every other type credits 822.
                        if (tipoODP == 13)
                            cuentasx += metodo.fCargoAbonocentrostrabajos(idctaiglisExento021, 0, importe, tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        else
                            cuentasx += metodo.fCargoAbonocentrostrabajos(idctaiglisExento021, idctaprocecentrocosto, importe, tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctaprocesoCostocentrocostos, idctatotalCostocentrostrabajos, importe, tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        return cuentasx;
                    }
                // Mirrors the block above for negative amounts. It uses the same type test, the
                // absolute amount, each pair's direction reversed and the prefix "15".
                if (importe < 0)
                    if ((tipoODP >= 11 && tipoODP <= 14) || (tipoODP == 16 && ((cuentacontable.Substring(0, 1) == "1" && cuentacontable.Substring(0, 2) != "11") || cuentacontable.Substring(0, 1) == "5")))
                    {
                        cuentasx = "15" + metodo.fCargoAbonocentrostrabajos(idctadisponibleCostocentrostrabajos, idctaprocecentrocosto, System.Math.Abs(importe), tipodoc, idop, false, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);

                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctaiglisExento021, idctatotalCostocentrostrabajos, System.Math.Abs(importe), tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctaprocecentrocosto, idctaiglisExento021, System.Math.Abs(importe), tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctatotalCostocentrostrabajos, idctaprocesoCostocentrocostos, System.Math.Abs(importe), tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);

                        return cuentasx;
                    }
                // && binds tighter than ||, so this reads as ((type 1, 2 or 9) and cuentacontable
                // starting "21") or (type 7 and cuentaagregar starting "1151"). cuentaagregar is
                // only read for type 7, so only then must it have four characters. The prefix "20"
                // branch posts two entries and falls through to the final return instead of
                // returning here.
                if (importe >= 0)
                    if (((tipoODP >= 1 && tipoODP <= 2) || tipoODP == 9) && pCuentaC == "21" || (tipoODP == 7 && cuentaagregar.Substring(0, 4) == "1151"))
                    {
                        cuentasx = "20" + metodo.fCargoAbonocentrostrabajos(idctaprocecentrocosto, idctaiglisExento021, importe, tipodoc, idop, false, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctaiglisExento021, idctatotalCostocentrostrabajos, importe, tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);

                    }
                    else
                    {
                        // When the test above fails, the movement kind decides. Ejercido posts
                        // three entries under prefix "30". Comprometido posts one, whose number is
                        // returned without a prefix because cuentasx is still empty here. Any
                        // other kind posts nothing, and the method returns an empty string.
                        if (tipoMovimiento == pymeClient.entities.orm.empresarial.OrdenesCompra.TypeMovimientoPresupuestal.Ejercido)
                        {
                            cuentasx = "30" + metodo.fCargoAbonocentrostrabajos(idctaiglisExento021, idctaprocecentrocosto, importe, tipodoc, idop, false, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                            cuentasx += metodo.fCargoAbonocentrostrabajos(idctatotalCostocentrostrabajos, idctaiglisExento021, importe, tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                            cuentasx += metodo.fCargoAbonocentrostrabajos(idctaprocecentrocosto, idctadisponibleCostocentrostrabajos, importe, tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        }
                        if (tipoMovimiento == pymeClient.entities.orm.empresarial.OrdenesCompra.TypeMovimientoPresupuestal.Comprometido)
                        {
                            cuentasx += metodo.fCargoAbonocentrostrabajos(idctadisponibleCostocentrostrabajos, idctaprocecentrocosto, importe, tipodoc, idop, false, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        }
                    }
                // Negative amounts reaching this point use the same type test with absolute
                // values. A match gives prefix "40" and two entries. Anything else gives prefix
                // "50" and four entries, whatever tipoMovimiento is.
                if (importe < 0) //Movimiento Reverso
                    if (((tipoODP >= 1 && tipoODP <= 2) || tipoODP == 9) && pCuentaC == "21" || (tipoODP == 7 && cuentaagregar.Substring(0, 4) == "1151"))
                    {
                        cuentasx = "40" + metodo.fCargoAbonocentrostrabajos (idctaiglisExento021, idctaprocecentrocosto, System.Math.Abs(importe), tipodoc, idop, false, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctatotalCostocentrostrabajos, idctaiglisExento021, System.Math.Abs(importe), tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);

                    }
                    else
                    {
                        cuentasx = "50" + metodo.fCargoAbonocentrostrabajos ( idctaprocecentrocosto, idctaiglisExento021, System.Math.Abs(importe), tipodoc, idop, false, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctaiglisExento021, idctatotalCostocentrostrabajos, System.Math.Abs(importe), tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctaprocecentrocosto, idctadisponibleCostocentrostrabajos, System.Math.Abs(importe), tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                        cuentasx += metodo.fCargoAbonocentrostrabajos(idctadisponibleCostocentrostrabajos, idctaprocecentrocosto, System.Math.Abs(importe), tipodoc, idop, true, icodigopresupuestal, usuario, contex, mesAfectado, anioActual, mesActual);
                    }

                return cuentasx;
            }
        }
        /// <summary>
        /// Maps an eight-character budget item code and an order type to the key of the account to
        /// charge. Successive blocks each overwrite the key when their test matches, so a later
        /// block wins over an earlier one. A code that no block maps keeps the marker "E" + type +
        /// "-" + partida. Every result of twelve characters or more is normalised before returning.
        /// </summary>
        public string ObtenCargoxCreaCargosC(int tipoOrdeDp, string partida, decimal importe)
        {

            string cuentades = "";
            int noProceso;
            // The first three characters must be digits. primero2digitos and noProceso are cut
            // from the parsed number, so they equal the code's first two characters and first
            // character only when it doesn't start with "0". "04100001" gives 41 and 4, and
            // "00700001" makes the second Substring throw.
            int primero3digitos = Convert.ToInt32(partida.Substring(0, 3));
            int primero2digitos = Convert.ToInt32(primero3digitos.ToString().Substring(0, 2));
            noProceso =  Convert.ToInt32(primero2digitos.ToString().Substring(0, 1));
            // These read fixed positions: digito5 is character 1, ultimo3 character 2, digito4
            // characters 4 to 7 and digito1ultimo character 7. partida therefore needs at least
            // eight characters.
            string digito5 = partida.Substring(1,1);
            string ultimo3 = partida.Substring(2,1);
            string digito4 = partida.Substring(4,4);
            string digito1ultimo = partida.Substring(7,1);

            // The fallback marker: for example, type 7 with "23100001" gives "E7-23100001". A type
            // of two digits makes it twelve characters, so the final normalisation rewrites it
            // too, and "E16-12345678" becomes "E16-12340008".
            cuentades = "E" + tipoOrdeDp + "-" + partida;

            #region Ordenes de Pago

            // Inside this block keys are set in three steps, each able to overwrite the previous.
            // First comes a key from the first two digits: 17 gives "511600000000", and a first
            // digit of 1 to 3 gives "51" + two digits + eight zeros, so "21100001" gives
            // "512100000000". Next comes a table of 41x to 49x codes, where "44200001" gives "52"
            // + "44" + eight zeros. Last, a first digit of 7 gives "552100000000".
            if ((tipoOrdeDp >= 1 && tipoOrdeDp <= 2) || (tipoOrdeDp >= 9 && tipoOrdeDp >= 16))
            {
                //Establecemos el cargo al proceso GLOBAL
                if (primero2digitos == 17)
                    cuentades = "511600000000";
                else
                if (noProceso >= 1 && noProceso <= 3)
                    cuentades = "51" + primero2digitos + "00000000";

                /// Servicios Personales
                if (primero3digitos >= 411 && primero3digitos <= 414)
                    cuentades = "521100000000";
                else if (primero3digitos >= 415 && primero3digitos <= 419)
                    cuentades = "521200000000";
                else if (primero3digitos >= 421 && primero3digitos <= 423)
                    cuentades = "522200000000";
                else if (primero3digitos >= 431 && primero3digitos <= 436)
                    cuentades = "523100000000";
                else if (primero3digitos == 437)
                    cuentades = "523200000000";
                /// Servicios Personales

                /// Materiales y Suministros Servicios Generales
                else if (primero3digitos >= 441 && primero3digitos <= 443)
                    cuentades = "52" + primero2digitos + "00000000";
                else if (primero3digitos >= 444 && primero3digitos <= 447)
                    cuentades = "524300000000";
                else if (primero3digitos == 448)
                    cuentades = "524400000000";
                else if (primero3digitos == 551 || primero3digitos == 452 || primero3digitos == 461)
                    cuentades = "52" + primero2digitos + "00000000";
                else if (primero3digitos >= 462 && primero3digitos <= 463)
                    cuentades = "526100000000";
                else if (primero3digitos >= 464 && primero3digitos <= 466)
                    cuentades = "526200000000";
                else if (primero3digitos >= 491 && primero3digitos <= 492)
                    cuentades = "527100000000";
                else if (primero3digitos == 493)
                    cuentades = "527200000000";
                /// Materiales y Suministros Servicios Generales

                if (noProceso == 7)
                    cuentades = "552100000000";
            }

            // Builds fixed-asset keys as "1235" or "1236" + character 2 + first three digits +
            // characters 4 to 7. For example "61200037" gives "123526120037", which the final
            // normalisation turns into "123526120007". Code 622 maps to one fixed key, and 63x
            // prepends "1271" to the whole code.
            if ((tipoOrdeDp >= 1 && tipoOrdeDp <= 2) || tipoOrdeDp == 9 || (tipoOrdeDp >= 11 && tipoOrdeDp <= 14) || tipoOrdeDp == 16)
            {
                /// Bienes Muebles e Inmuebles
                if (primero2digitos == 61)
                    cuentades = "1235" + ultimo3 + primero3digitos + digito4;
                else if (primero3digitos == 622)
                    cuentades = "123626220001";
                else if (primero3digitos == 627 || primero3digitos == 629)
                    cuentades = "1236" + ultimo3 + primero3digitos + digito4;
                /// Bienes Muebles e Inmuebles

                /// Gastos Financieros
                else if (primero2digitos == 63)
                    cuentades = "1271" + partida;
            }
            #endregion
            #region Ordenes de Pago sin Presupuesto

            if ((tipoOrdeDp >= 1 && tipoOrdeDp <= 2) || tipoOrdeDp == 9 || (tipoOrdeDp >= 11 && tipoOrdeDp <= 14) || tipoOrdeDp == 16)
            {

                #region Apoyos

                // 513, 514 and 515 have fixed five-character prefixes. The rest of 51x to 57x use
                // "124" + a fourth digit by family + character 2 + first three digits + characters
                // 4 to 7, with 56x taking "1246" and 57x "1248". For example "52100004" gives
                // "1242" + "1" + "521" + "0004" = "124215210004".
                if (primero3digitos == 513)
                    cuentades = "12471" + primero3digitos + digito4;
                else if (primero3digitos == 514)
                    cuentades = "12472" + primero3digitos + digito4;
                else if (primero3digitos == 515)
                    cuentades = "12413" + primero3digitos + digito4;

                else if (primero2digitos == 51)
                    cuentades = "1241" + ultimo3 + primero3digitos + digito4;
                else if (primero2digitos == 52)
                    cuentades = "1242" + ultimo3 + primero3digitos + digito4;
                else if (primero2digitos == 53)
                    cuentades = "1243" + ultimo3 + primero3digitos + digito4;
                else if (primero2digitos == 54)
                    cuentades = "1244" + ultimo3 + primero3digitos + digito4;
                else if (primero2digitos == 55)
                    cuentades = "1245" + ultimo3 + primero3digitos + digito4;
                else if (primero2digitos == 56)
                    cuentades = "1246" + ultimo3 + primero3digitos + digito4;
                else if (primero2digitos == 57)
                    cuentades = "1248" + ultimo3 + primero3digitos + digito4;

                #endregion

                #region Ayudas

                // The three chains for 51x to 57x, 59x and 58x test disjoint codes, so at most one
                // of them changes the key. Among 599 codes only "59900001" itself is mapped.
                if (primero3digitos == 591)
                    cuentades = "1251" + ultimo3 + primero3digitos + digito4;
                else if (primero3digitos == 592)
                    cuentades = "12521" + primero3digitos + digito4;
                else if (primero3digitos == 593)
                    cuentades = "12522" + primero3digitos + digito4;
                else if (primero3digitos == 594)
                    cuentades = "12523" + primero3digitos + digito4;
                else if (primero3digitos == 595)
                    cuentades = "12531" + primero3digitos + digito4;
                else if (primero3digitos == 596)
                    cuentades = "12532" + primero3digitos + digito4;
                else if (primero3digitos == 597)
                    cuentades = "12541" + primero3digitos + digito4;
                else if (primero3digitos == 598)
                    cuentades = "12542" + primero3digitos + digito4;
                else if (partida == "59900001")
                    cuentades = "12591" + primero3digitos + digito4;
                #endregion

                #region Subsidios

                // 581, 582, 583 and 589 map to "123" + a two-digit group + the first three digits
                // + characters 4 to 7. For example "58200001" gives "12321" + "582" + "0001" =
                // "123215820001".
                if (primero3digitos == 581)
                    cuentades = "12311" + primero3digitos + digito4;
                else if (primero3digitos == 582)
                    cuentades = "12321" + primero3digitos + digito4;
                else if (primero3digitos == 583)
                    cuentades = "12331" + primero3digitos + digito4;
                else if (primero3digitos == 589)
                    cuentades = "12391" + primero3digitos + digito4;
                #endregion
            }
            #endregion

            // These fixed keys replace anything the blocks above produced for types 3, 5 and 8
            // (and for type 4 just below), whatever the code is.
            if (tipoOrdeDp == 3 || tipoOrdeDp == 5 || tipoOrdeDp == 8)
                cuentades = "112300000000";

            if (tipoOrdeDp == 4)
                cuentades = "112500000000";

            #region Bancos
            // Bank keys are "1151", a fifth digit, the first two digits, "0", the first three
            // digits and the last character. For 21x and 22x the fifth digit is character 1, and
            // for 24x to 29x it is fixed from 3 to 8. "21100003" gives "115112102113", normalised
            // to "115112100003". A 23x code matches no branch and keeps the "E7-" marker.
            if (tipoOrdeDp == 7)
            {
                
                if (primero2digitos >= 21 && primero2digitos <= 22)
                    cuentades = "1151" + digito5 + primero2digitos + "0" + primero3digitos + digito1ultimo;
                else if (primero2digitos == 24)
                    cuentades = "11513" + primero2digitos + "0" + primero3digitos + digito1ultimo;
                else if (primero2digitos == 25)
                    cuentades = "11514" + primero2digitos + "0" + primero3digitos + digito1ultimo;
                else if (primero2digitos == 26)
                    cuentades = "11515" + primero2digitos + "0" + primero3digitos + digito1ultimo;
                else if (primero2digitos == 27)
                    cuentades = "11516" + primero2digitos + "0" + primero3digitos + digito1ultimo;
                else if (primero2digitos == 28)
                    cuentades = "11517" + primero2digitos + "0" + primero3digitos + digito1ultimo;
                else if (primero2digitos == 29)
                    cuentades = "11518" + primero2digitos + "0" + primero3digitos + digito1ultimo;
            }
            #endregion

            #region Clientes por Cobrar
            // For example "59100001" gives "113300000000". A code whose first digit is 9 matches
            // nothing and keeps its "E6-" marker.
            if (tipoOrdeDp == 6)
            {
                // The first condition covers first digits 1 to 4 and the second 7 to 8. The
                // later branches handle items starting with 5 or 6.
                if ((noProceso >= 1 && noProceso <= 4) || (noProceso >= 7 && noProceso <= 8))
                    cuentades = "113100000000";
                else
                if (primero2digitos >= 51 && primero2digitos <= 58)
                    cuentades = "113200000000";
                else
                if (primero2digitos == 59)
                    cuentades = "113300000000";
                else
                if (noProceso == 6)
                    cuentades = "113400000000";
            }


            // Characters 8 to 10 of every result of at least 12 characters are forced to "000",
            // and only the last character is kept. For example, "123516110015" becomes "123516110005".
            if (cuentades.Length >= 12)
                cuentades = cuentades.Substring(0, 8) + "000" + cuentades.Substring(11, 1);

            #endregion

            return cuentades;
        }
        /// <summary>
        /// Maps a budget item code and order type to the key of the account to credit. It uses the
        /// same overwrite-and-fallback scheme and final normalisation as ObtenCargoxCreaCargosC,
        /// but its own positions: ultimo3 here is character 7 and digito5 character 1. partida
        /// needs at least eight characters and two leading digits.
        /// </summary>
        public string ObtenAbonoxCreaAbonosC(int tipoOrdeDp, string partida, decimal importe)
        {
            string cuentaade = "";
            string ultimo3 = partida.Substring(7, 1);
            string digito5 = partida.Substring(1, 1);            
            int primero2digitos = Convert.ToInt32(partida.Substring(0, 2));
            int termino = Convert.ToInt32(partida.Substring(0, 1));
            string tresPrimeros = partida.Substring(0, 3);

            // Later blocks compare against this marker to tell that nothing has mapped the code
            // yet.
            cuentaade = "E" + tipoOrdeDp + "-" + partida;


            
            // Types 1 and 2 always enter. Types 9, 10 and 12 to 16 enter only for codes starting
            // with 1, so for them only the 1x branches can match, and type 11 never enters. The if
            // has no braces, so its body is the single if/else chain that follows, and the blocks
            // after it run for every type. For example type 1 with "13100001" gives "211" + "1" +
            // eight zeros.
            if ((tipoOrdeDp >= 1 && tipoOrdeDp <= 2) || (tipoOrdeDp >= 9 && tipoOrdeDp <= 16 && (tipoOrdeDp != 11 && termino == 1)))
                
                #region Abonos
                if (primero2digitos >= 11 && primero2digitos <= 15)
                {
                    cuentaade = "211" + termino + "00000000";
                }
                /// Proveedores Presupuesta Devengado
                else if (primero2digitos == 16)
                    cuentaade = "211200000000";

                else if (primero2digitos == 17)
                    cuentaade = "211200000000";
                else if (partida == "39800001" || partida == "39800002")
                    cuentaade = "211200000000";

                else if ((primero2digitos >= 21 && primero2digitos <= 22 || primero2digitos >= 24 && primero2digitos <= 27 || primero2digitos == 29 || primero2digitos >= 31 && primero2digitos <= 36 || primero2digitos >= 38 && primero2digitos <= 39) && (tipoOrdeDp != 15))
                    cuentaade = "211200000000";
                else if (primero2digitos == 41)
                    cuentaade = "211500000000";
                else if (primero2digitos == 42)
                    cuentaade = "211500000000";
                else if (primero2digitos == 44)
                    cuentaade = "211500000000";
                else if (primero2digitos == 81)
                    cuentaade = "211400000000";
                else if (primero2digitos == 83)
                    cuentaade = "211400000000";
                else if (primero2digitos == 85)
                    cuentaade = "211400000000";
                else if (partida == "79100001" || partida == "79200001")
                    cuentaade = "217200000000";
                else if (partida == "79200002")
                    cuentaade = "217300000000";
                else if (partida == "79900001")
                    cuentaade = "217900000000";

                /// Terceros por pagar 
                else if (termino == 5 && (tipoOrdeDp != 14))
                    cuentaade = "211200000000";
                else if (tipoOrdeDp == 9 && partida == "62200003")
                    cuentaade = "211300000000";
                else if (primero2digitos >= 61 && primero2digitos <= 62 && (tipoOrdeDp != 14))
                    cuentaade = "211300000000";
                else if (primero2digitos == 63 && (tipoOrdeDp != 14))
                    cuentaade = "211300000000";
                #endregion
                    //Ordenes de Pago Reverso sin Presupuesto
            if (tipoOrdeDp == 11 || tipoOrdeDp == 13)
            {
                // Type 11 never enters the chain above, so it always ends with "112300000000". For
                // type 13, a 1x code mapped above keeps its key. A code starting with 6, or one
                // still carrying the marker, gets "112300000000".
                if (termino == 6)
                    cuentaade = "112300000000";
                else if (cuentaade == "ER" + tipoOrdeDp + partida)
                    cuentaade = "112300000000";
                else if (cuentaade == "E" + tipoOrdeDp + "-" + partida)
                    cuentaade = "112300000000";
            }
            // Type 12 keeps a 1x key mapped above, and any code still carrying the marker gets
            // "112500000000".
            if (tipoOrdeDp == 12)
                if (cuentaade == "ER" + tipoOrdeDp + partida || cuentaade == "E" + tipoOrdeDp + "-" + partida)
                    cuentaade = "112500000000";
            #region bancos
            // Despite the indentation, every else-if below binds to the inner if, so the whole
            // chain applies only to type 15. The key is "1151", a fifth digit (character 1 for 21x
            // and 22x, fixed 3 to 8 for 24x to 29x), the first two digits, "0", the first three
            // characters and character 7. For example "25100002" gives "115142502512", normalised
            // to "115142500002".
            if (tipoOrdeDp == 15)
                if (primero2digitos >= 21 && primero2digitos <= 22)
                    cuentaade = "1151" + digito5 + primero2digitos + "0" + tresPrimeros + ultimo3;
            else if (primero2digitos == 24)
                cuentaade = "1151" + 3 + primero2digitos + "0" + tresPrimeros + ultimo3;
            else if (primero2digitos == 25)
                cuentaade = "1151" + 4 + primero2digitos + "0" + tresPrimeros + ultimo3;
            else if (primero2digitos == 26)
                cuentaade = "1151" + 5 + primero2digitos + "0" + tresPrimeros + ultimo3;
            else if (primero2digitos == 27)
                cuentaade = "1151" + 6 + primero2digitos + "0" + tresPrimeros + ultimo3;
            else if (primero2digitos == 28)
                cuentaade = "1151" + 7 + primero2digitos + "0" + tresPrimeros + ultimo3;
            else if (primero2digitos == 29)
                cuentaade = "1151" + 8 + primero2digitos + "0" + tresPrimeros + ultimo3;
            #endregion

            #region Clientes
            // For type 14 this block replaces any key from the chain above. A first digit of 1 to
            // 4 or 7 to 8 gives "113100000000", 51x to 58x gives "113200000000", 59x gives
            // "113300000000", and a first digit of 6 gives "113400000000". Anything else keeps its
            // earlier key.
            if (tipoOrdeDp == 14)
            {
                if ((cuentaade != "ER" + tipoOrdeDp + partida && termino >= 1 && termino <= 4) || (termino >= 7 && termino <= 8))
                    cuentaade = "113100000000";
                else
                if (primero2digitos >= 51 && primero2digitos <= 58)
                    cuentaade = "113200000000";
                else
                if (primero2digitos == 59)
                    cuentaade = "113300000000";
                else
                if (termino == 6)
                    cuentaade = "113400000000";
            }
            #endregion

            #region Devengado con o sin presupuesto
            // These last two assignments override every earlier result. Types 3 to 6 and 8 take
            // "211" + the first digit + eight zeros, so "31100001" gives "211300000000". Type 7
            // always gives "211200000000".
            if ((tipoOrdeDp >= 3 && tipoOrdeDp <= 6) || tipoOrdeDp == 8)
                cuentaade = "211" + termino + "00000000";

            if (tipoOrdeDp == 7)
                cuentaade = "211200000000";
            #endregion


            // This applies the same normalisation as the charge key to every result of at least
            // 12 characters. Characters 8 to 10 become "000" and the last character is kept.
            if (cuentaade.Length >= 12)
                cuentaade = cuentaade.Substring(0, 8) + "000" + cuentaade.Substring(11, 1);
            return cuentaade;
        }
        /// <summary>
        /// Returns a label for a budget stage. With guion true the input is a three-digit code,
        /// e.g. "824" gives "PPTO COMPROMETIDO - ". With guion false it is parsed as a stage number
        /// from 1 to 7, e.g. "4" gives "COMPROMETIDO". Unknown values give an empty string. With
        /// guion false a non-numeric string throws FormatException, while null converts to 0 and
        /// also gives an empty string.
        /// </summary>
        public string TipoPpto(string tipoPresupuesto, bool guion)
        {
            string vtp = "";
            if (guion)
                switch (tipoPresupuesto)
                {
                    case "811": vtp = "LEY ING ESTIMADA -"; break;
                    case "812": vtp = "LEY DE ING POR EJECUTAR -"; break;
                    case "813": vtp = "MOD LEY DE ING ESTIMADA -"; break;
                    case "814": vtp = "LEY DE ING DEVENGADA -"; break;
                    case "815": vtp = "LEY DE ING RECAUDADA -"; break;
                    case "821": vtp = "PPTO APROBADO - "; break;
                    case "822": vtp = "PPTO x EJERCER - "; break;
                    case "823": vtp = "PPTO MODIFICADO - "; break;
                    case "824": vtp = "PPTO COMPROMETIDO - "; break;
                    case "825": vtp = "PPTO DEVENGADO - "; break;
                    case "826": vtp = "PPTO EJERCIDO - "; break;
                    case "827": vtp = "PPTO PAGADO - "; break;
                }
            else
                switch (Convert.ToInt32(tipoPresupuesto))
                {
                    case 1: vtp = "APROBADO"; break;
                    case 2: vtp = "POR EJERCER"; break;
                    case 3: vtp = "MODIFICADO"; break;
                    case 4: vtp = "COMPROMETIDO"; break;
                    case 5: vtp = "DEVENGADO"; break;
                    case 6: vtp = "EJERCIDO"; break;
                    case 7: vtp = "PAGADO"; break;
                }

            return vtp;
        }
        /// <summary>
        /// Returns the id of an account whose key starts with the three characters in cPrefijo, or
        /// 0 when none does. For example "822" matches a key such as "822000000000".
        /// </summary>
        public long pContablecentrostrabajos(long CodigoPresupuestalRefId, string cPrefijo, long PartidaPresupuestalRefId, EntityContext context)
        {
            long vcontable = 0;
            //Datos contable
            long vcpresupPresu = 0;

            CuentaContableBc bcc = new CuentaContableBc(context);

            CuentaContable cuenta = bcc.ToSelect(p => p.ClaveCuentacontable.Substring(0, 3).Equals(cPrefijo));

            if (cuenta != null)
            {
                vcontable = cuenta.IdCuentacontable;
            }

            return vcontable;
        }

        /// <summary>
        /// retorna "Movimiento Cancelado" (o vacio si la transaccion es externa) si procede, o la cadena del error si no existe el movimiento
        /// </summary>
        /// <param name="detalleOrdenPago"></param>
        /// <param name="importepartida"></param>
        /// <param name="codigopresupuestal"></param>
        /// <param name="iduser"></param>
        /// <param name="cuentabancaria"></param>
        /// <param name="tipodoc"></param>
        /// <param name="tipoOrdenPago"></param>
        /// <param name="idOrdenCompra"></param>
        /// <param name="idCodigoPresupuestal"></param>
        /// <param name="partida"></param>
        /// <returns></returns>
        public string ReversaFAfectacionesCheque(string connectionString, long detalleOrdenPago, decimal importepartida, string codigopresupuestal, int iduser, long cuentabancaria = 5, int tipodoc = 66, long tipoOrdenPago = 1, long idOrdenCompra = 0, long idCodigoPresupuestal = 0, string partida = "", MySql.Data.MySqlClient.MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            string retorno = string.Empty;

            MySql.Data.MySqlClient.MySqlConnection conn = null;
            MySql.Data.MySqlClient.MySqlTransaction trans = null;

            CodigoPresupuestalManagement judgmentCodActivityManagement = new CodigoPresupuestalManagement();
            CuentaContableCentrosTrabajosHistoricoManagement correlationAssignmentsManagement = new CuentaContableCentrosTrabajosHistoricoManagement();

            // codigopresupuestal is cut at fixed positions (2 to 10, 11 to 13, 14 to 20, 21 to 28,
            // 29 to 34 and 35). It needs at least 36 characters, with digits at 11 to 13 and at
            // 35, or this throws before any connection is opened.
            string tipogas = codigopresupuestal.Substring(21, 8);
            string ur = codigopresupuestal.Substring(2, 9);
            long etaps = Convert.ToInt64(codigopresupuestal.Substring(11, 3));
            string programaps = codigopresupuestal.Substring(14, 7);
            string anoej = codigopresupuestal.Substring(29, 6);
            int ambito = Convert.ToInt32(codigopresupuestal.Substring(35, 1));


            try
            {
                // Ownership follows the arguments. A connection created here is opened here and
                // closed in finally, while a supplied one is used as is and left open. Likewise,
                // only a transaction begun here is committed or rolled back here. A supplied
                // connection without a transaction has BeginTransaction called on it, so it must
                // already be open.
                conn = connection == null ? new MySql.Data.MySqlClient.MySqlConnection(connectionString) : connection;
                if (connection == null) conn.Open();
                trans = transaction == null ? conn.BeginTransaction() : transaction;

                      
                // The first matching budget code replaces the idCodigoPresupuestal argument. With
                // no match, the argument (0 by default) is passed to the deletes.
                List<CodigoPresupuestal> lstCodactividad = judgmentCodActivityManagement.SelectAllidCodigopresupuestalPresupuesto(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), tipogas, ur, etaps, programaps, anoej, ambito, conn, trans);

                if (lstCodactividad != null && lstCodactividad.Count > 0)
                    idCodigoPresupuestal = lstCodactividad[0].IdCodigopresupuestal;
               
                List<CuentaContableCentrosTrabajosHistorico> listareturn = correlationAssignmentsManagement.ToSelectPoliza(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), detalleOrdenPago, 200, conn, trans);

                // A null result returns "NO Existe El Movimiento" before any commit. An empty list
                // deletes nothing and still commits a transaction begun here.
                if (listareturn != null)
                {
                    foreach (CuentaContableCentrosTrabajosHistorico asignacioncorrelativa in listareturn)
                    {
                        // Each history row is deleted through the same connection and transaction,
                        // with the budget code id and importepartida passed along.
                        correlationAssignmentsManagement.ToDeleteBYidcuentacontablecentrostrabajoshistorico(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), asignacioncorrelativa.IdCuentacontableCentroTrabajohistorico, idCodigoPresupuestal, importepartida, conn, trans);

                    }
                }
                else
                {
                    return retorno = ("NO Existe El Movimiento");
                }
                if (transaction == null && trans != null)
                {
                    trans.Commit();
                    return retorno = ("Movimiento Cancelado");
                }
            }
            catch (Exception)
            {
                // On any error, only a transaction begun here is rolled back, and the exception is
                // then rethrown unchanged.
                if (transaction == null && trans != null) trans.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && conn != null) conn.Close();
            }
        

            return retorno;
        }

        /// <summary>
        /// retorna el mensaje del resultado del movimiento, o la cadena del error si es que falla el movimiento
        /// </summary>
        /// <param name="detalleOrdenPago"></param>
        /// <param name="importepartida"></param>
        /// <param name="codigopresupuestal"></param>
        /// <param name="iduser"></param>
        /// <param name="cuentabancaria"></param>
        /// <param name="tipodoc"></param>
        /// <param name="tipoOrdenPago"></param>
        /// <param name="idOrdenCompra"></param>
        /// <param name="idCodigoPresupuestal"></param>
        public string FAfectacionesCheque(long detalleOrdenPago, decimal importepartida, string codigopresupuestal, int iduser, EntityContext contex, int mesAfectado, int anioActual, int mesActual, long cuentabancaria = 5, int tipodoc = 66, long tipoOrdenPago = 1, long idOrdenCompra = 0, long idCodigoPresupuestal = 0, string partida = "")
        {
            CodigoPresupuestalBc codigoPresupuestalBc = new CodigoPresupuestalBc(contex);

            CodigoPresupuestalManagement judgmentCodActivityManagement = new CodigoPresupuestalManagement();
            BancariasManagement cuentasbancariasManagement = new BancariasManagement();

            ProyectosCentrosTrabajosManagement projectsdependenciasManagement = new ProyectosCentrosTrabajosManagement();

            long proceso = 0;
            long tipool = tipoOrdenPago;

            string cContable = string.Empty;
            string ctasxallrij = string.Empty;
            string ctaprocesoCostocentrocostos = string.Empty;

            int prime3 = 0;
            int prime2 = 0;
            string prime42 = string.Empty;

            long idctasPropiedadcentrocostos10_1 = 0;
            long idctasSxAllRijcentrocostos10_2 = 0;
            long idctasSxAllRijcentrocostos10_3 = 0;
            long idctaProcesoCostocentrocostos = 0;
            long idctaxallrij = 0;

            long grandespesos = detalleOrdenPago;
            decimal dineroOrigen = 0;
            decimal dineroDestino = importepartida;
            long yrPraian = 0;

            // These three pieces of codigopresupuestal (characters 8 to 10, 2 to 4 and 6 to 7)
            // select the work centre. Later cuts reach character 35, so the code needs at least 36
            // characters.
            string ctrabajosProceso = codigopresupuestal.Substring(8, 3);
            string numcentroscostos = codigopresupuestal.Substring(2, 3);
            string ctrabajosDigitos = codigopresupuestal.Substring(6, 2);

            // A null or empty partida is replaced by characters 21 to 28 of codigopresupuestal.
            if (string.IsNullOrEmpty(partida))
            {
                partida = codigopresupuestal.Substring(21, 8);
            }

            // prime3 holds the first digit, prime2 the first two as a number, and prime42 the
            // first three as text. The first two characters must be digits.
            prime3 = Convert.ToInt32(partida.Substring(0, 1));
            prime2 = Convert.ToInt32(partida.Substring(0, 2));
            prime42 = partida.Substring(0, 3);

            // Both keys are passed whole as digitos with an empty prefix, and a 0 id means the
            // account is missing.
            ctasxallrij = "826000000000";
            ctaprocesoCostocentrocostos = "827000000000";
            idctaProcesoCostocentrocostos = this.fObtenIDCC("", ctaprocesoCostocentrocostos, contex);
            idctaxallrij = fObtenIDCC("", ctasxallrij, contex);

            /// obtengo el centro de costo antes de continuar ///

            CentrosTrabajosManagement judmentManagement = new CentrosTrabajosManagement();

            // With no matching work centre, the method returns the message below before the
            // budget-code lookup or any posting.
            List<CentrosDependenciasOrganismos> lsCentroCosto = judmentManagement.ToSelectIdCentroTrabajoByCentrosDependenciasOrganismos(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), ctrabajosProceso, numcentroscostos, ctrabajosDigitos, 200);

            if (lsCentroCosto != null && lsCentroCosto.Count > 0)
            {
                foreach (CentrosDependenciasOrganismos item in lsCentroCosto)
                {
                    List<ProyectosCentrosTrabajos> lsCentroTRabajos = projectsdependenciasManagement.ToSelectAllByIdCentrosTrabajos(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), item.CentrosTrabajos.IdCentroTrabajo, 200);
                    if (lsCentroTRabajos.Count > 0)
                        yrPraian = item.CentrosTrabajos.IdCentroTrabajo;
                }
            }
            else return "NO Existe El Centro de Trabajo";
            string partidy = codigopresupuestal.Substring(21, 8);
            string codigosubpro = codigopresupuestal.Substring(2, 9);
            long deedp = Convert.ToInt64(codigopresupuestal.Substring(11, 3));
            string programaparap = codigopresupuestal.Substring(14, 7);
            string depPph = codigopresupuestal.Substring(29, 6);
            int amb = Convert.ToInt32(codigopresupuestal.Substring(35, 1));

            // Does the same budget-code lookup as ReversaFAfectacionesCheque, and the first match
            // replaces the idCodigoPresupuestal argument.
            List<CodigoPresupuestal> lstCodactividad = judgmentCodActivityManagement.SelectAllidCodigopresupuestalPresupuesto(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), partidy, codigosubpro, deedp, programaparap, depPph, amb);

            if (lstCodactividad != null && lstCodactividad.Count > 0)
                idCodigoPresupuestal = lstCodactividad[0].IdCodigopresupuestal;

            // Only order type 10 may continue when the "827000000000" or "826000000000" account is
            // missing.
            if (tipool != 10)
            {
                if (idctaProcesoCostocentrocostos == 0 || idctaxallrij == 0)
                    return "No se Pueden Obtener los Cargos o Abonos al Presupuesto";
            }

            long cuentabancariaCuentaC = 0;
            // If several rows come back, the last one's ledger account id is kept.
            List<Bancarias> lstCuentasbancaria = cuentasbancariasManagement.ToSelectAllByIdbancaria(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql(), cuentabancaria, 200);

            if (lstCuentasbancaria != null)
            {
                foreach (Bancarias cuentasBancarias in lstCuentasbancaria)
                {
                    cuentabancariaCuentaC = cuentasBancarias.IdCuentaContable;
                }
            }

            // Because cuentabancaria is tested on its own, any positive id enters, even when no
            // ledger account was found for it.
            if (cuentabancariaCuentaC > 0 || cuentabancaria > 0)
            {

                // With the default 5, the bank id itself is used as the charge account id instead
                // of the looked-up ledger account.
                if (cuentabancaria == 5)
                    cuentabancariaCuentaC = cuentabancaria;
                idctasSxAllRijcentrocostos10_2 = cuentabancariaCuentaC;

                if (idctasSxAllRijcentrocostos10_2 == 0)
                    return "La Cuenta Concatable de Cargo no Existe";

                if (tipool == 0)
                    return "No Existe El Tipo de Orden Pago";

                // && binds tighter than ||, so type 9 qualifies only when the first digit isn't 5,
                // while types 7, 1 and 2 always do. These take "2111" plus eight zeros for a first
                // digit of 1, and "2112" plus eight zeros otherwise.
                if (tipool == 7 || tipool == 1 || tipool == 2 || tipool == 9 && prime3 != 5)
                {
                    if (prime3 == 1)
                        cContable = "211" + prime3 + "00000000";
                    else
                        cContable = "2112" + "00000000";
                }
                else if (tipool == 10 || tipool >= 3 && tipool <= 6 || tipool == 8) //Diferidos
                {

                    cContable = "211" + prime3 + "00000000";
                    idctasSxAllRijcentrocostos10_3 = fObtenIDCC("", cContable, contex);

                    if (idctasPropiedadcentrocostos10_1 == 0)
                        return "La Cuenta Concatable de Abono no Existe";


                    proceso = 10 + long.Parse(fCargoAbonocentrostrabajos(idctasPropiedadcentrocostos10_1, idctasSxAllRijcentrocostos10_2, dineroDestino, tipodoc, idOrdenCompra, false, idCodigoPresupuestal, iduser, contex, mesAfectado, anioActual, mesActual));
                }
                else
                if (prime2 == 61 || prime2 == 63)
                    cContable = "211300000000";
                else
                if (prime2 == 62)
                    cContable = "211300000000";
                else
                if (prime3 == 5)
                    cContable = "211200" + "00000000";
                else
                if (prime2 == 11 || prime2 == 13 || prime2 >= 15 && prime2 <= 17)
                    cContable = "211100000000";
                else
                if (prime2 == 14)
                    cContable = "211100000000";
                else
                if (prime3 == 1)
                    cContable = "211100000000";
                else
                if (prime42 == "398")
                    cContable = "211700000000";
                else
                if (prime42 == "399")
                    cContable = "219900000000";
                else if (prime3 >= 2 && prime3 <= 3)
                {

                    // Reached for a first digit of 2 or 3 only after the 61x to 63x, 5, 1x, 398
                    // and 399 tests failed, so "39800001" takes "211700000000" instead of this
                    // branch. The posting is saved before the "211100000000" lookup, so a missing
                    // account returns the error message with that posting already in the history.
                    string resultadoCargo = fCargoAbonocentrostrabajos(idctasPropiedadcentrocostos10_1, idctasSxAllRijcentrocostos10_2, dineroDestino, tipodoc, idOrdenCompra, false, idCodigoPresupuestal, iduser, contex, mesAfectado, anioActual, mesActual);

                    cContable = "211100000000";
                    idctasSxAllRijcentrocostos10_3 = fObtenIDCC("", cContable, contex);

                    if (idctasSxAllRijcentrocostos10_3 == 0)
                        return ("No se puede obtener la Cuenta Cargo");

                    proceso = 20 + long.Parse(resultadoCargo);
                }
                else
                if (prime2 == 41)
                    cContable = "211500000000";
                else if (prime2 == 42)
                    cContable = "211500000000";
                else
                if (prime2 >= 43 && prime2 <= 44)
                    cContable = "211510000000";
                else if (prime2 == 81)
                    cContable = "211400000000";
                else if (prime2 == 83)
                    cContable = "211400000000";
                else if (prime2 == 85)
                    cContable = "211400000000";
                else if (partida == "79100001" || partida == "79200001")
                    cContable = "217200000000";
                else if (partida == "79200002")
                    cContable = "217300000000";
                else if (partida == "79900001")
                    cContable = "217900000000";

                // Every path that reaches here needs its chosen key to resolve. For example
                // "41100001" needs "211500000000".
                idctasSxAllRijcentrocostos10_3 = fObtenIDCC("", cContable, contex);
                if (idctasSxAllRijcentrocostos10_3 == 0)
                    return ("No se puede obtener la Cuenta Cargo");

                // This posting passes unSoloMovimiento true, so it keeps the period's stored entry
                // number for this budget code instead of opening a new one.
                proceso = 30 + long.Parse(fCargoAbonocentrostrabajos(idctasPropiedadcentrocostos10_1, idctasSxAllRijcentrocostos10_2, dineroDestino, tipodoc, idOrdenCompra, true, idCodigoPresupuestal, iduser, contex, mesAfectado, anioActual, mesActual));
            }

            // This last posting charges "827000000000" and credits "826000000000". It runs on
            // every path that gets this far, including when the bank block above was skipped.
            proceso += long.Parse(fCargoAbonocentrostrabajos(idctaProcesoCostocentrocostos, idctaxallrij, dineroDestino, tipodoc, idOrdenCompra, true, idCodigoPresupuestal, iduser, contex, mesAfectado, anioActual, mesActual));

            // Because dineroOrigen is 0, "Importe Superado" is returned only for a negative
            // importepartida, after the postings were saved. Any other amount gives the success
            // message.
            if (dineroOrigen > dineroDestino)
                return "Importe Superado";
            else
                return "Se ha Procesado el Movimiento";
        }

        #region Ampliaciones y reducciones

        /// <summary>
        /// Afecta las cuentas por recalendarizacion
        /// </summary>
        /// <param name="importe"></param>
        /// <param name="idodp"></param>
        /// <param name="cp"></param>
        /// <param name="mOrigen"></param>
        /// <param name="mDestino"></param>
        /// <param name="usuario"></param>
        public void pRecalendarizar(decimal importe, long idodp, long cp, int mOrigen, int mDestino, int usuario, EntityContext contex, int mesAfectado, int anioActual, int mesActual)
        {
            try
            {
                // An int plus a string concatenates, so each key is the three digits followed by
                // nine zeros, e.g. "822000000000". It is passed whole as clave with an empty
                // digitos.
                string cprefapas = 822 + "000000000";
                string cprefromi = 823 + "000000000";

                string cprefimport = 812 + "000000000";
                string cpreimpvig = 813 + "000000000";

                long idcmepapas = fObtenIDCC(cprefapas,"",contex);
                long idcmeromi = fObtenIDCC(cprefromi, "",contex);

                long idcmeimport = fObtenIDCC(cprefimport, "", contex);
                long idcmeimpvig = fObtenIDCC(cpreimpvig, "", contex);

               

                // If any of the four accounts is missing, nothing is posted and the method returns
                // without a message.
                if (idcmepapas != 0 && idcmeromi != 0 && idcmeimport != 0 && idcmeimpvig != 0)
                {
                    long cuentaCargoRecalendarizacion = idcmepapas;

                    long errorCuenta = 0;
                    // The first two postings go to the destination month mDestino and the last two
                    // to the origin month mOrigen, all with document type 9 and idodp as
                    // reference. Only the first asks for a new entry number. The origin-month
                    // calls pass true, so they take the number stored for mOrigen, or start one at
                    // mOrigen plus one followed by "0001" when that month has none, e.g. "30001"
                    // for month 2.
                    errorCuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cuentaCargoRecalendarizacion, idcmeromi, importe, 9, idodp, false, cp, usuario, contex, mDestino, anioActual, mesActual));
                    errorCuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(idcmeimpvig, idcmeimport, importe, 9, idodp, true, cp, usuario, contex, mDestino, anioActual, mesActual));
                    errorCuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(idcmeromi, cuentaCargoRecalendarizacion, importe, 9, idodp, true, cp, usuario, contex, mOrigen, anioActual, mesActual));
                    errorCuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(idcmeimport, idcmeimpvig, importe, 9, idodp, true, cp, usuario, contex, mOrigen, anioActual, mesActual));

                }

            }
            catch (Exception exception)
            {
                // Any exception, including a failed save, goes to HandleKernelException instead of
                // propagating from this catch. Postings saved before it are not undone by this
                // method.
                ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
            }
        }

        // Transferencias Sin Validacion
        private void ftransferenciaSinValidacion(CodigoPresupuestal cpObtenidoOrigen, CodigoPresupuestal cpObtenidoDestino, decimal importe, long idTransferencia, int cidusuario, int mest, EntityContext contex, int mesAfectado, int anioActual, int mesActual)
        {
            try
            {
                // Origin and destination resolve the same two keys, "822000000000" and
                // "823000000000", so both sides use the same pair of accounts. A missing account
                // is not checked here, and its id 0 is passed to the posting.
                string cOrigenprefapas = 822 + "000000000";
                string cOrigenprefromi = 823 + "000000000";

                long cOrigencpimport = fObtenIDCC(cOrigenprefapas,"",contex);
                long cOrigencpimpvig = fObtenIDCC(cOrigenprefromi, "",contex);

                string cDestinocprefimport = 822 + "000000000";
                string cDestinocpreimpvig = 823 + "000000000";

                long cDestinocpidcmeimport = fObtenIDCC(cDestinocprefimport, "",contex);
                long cDestinocpimpvig = fObtenIDCC(cDestinocpreimpvig, "",contex);

                long erroresdecuenta = 0;
                // Only positive amounts post, so zero or negative amounts do nothing.
                if (importe > 0)
                {
                    // Each side posts only if its budget code was found, with document type 6. The
                    // origin posting asks for a new entry number, and the destination posting
                    // passes true. This method is called only when a code lookup failed, so at
                    // most one side posts.
                    if (cpObtenidoOrigen != null)
                    {
                        long cuentaAbonoTransferencia = cOrigencpimport;
                        long cuentaCargoReCalendarizacion = cOrigencpimpvig;
                        erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cuentaCargoReCalendarizacion, cuentaAbonoTransferencia, importe, 6, idTransferencia, false, cpObtenidoOrigen.IdCodigopresupuestal, cidusuario, contex, mesAfectado, anioActual, mesActual));
                    }
                    if (cpObtenidoDestino != null)
                    {
                        long cuentaCargoTransferencia = cDestinocpidcmeimport;
                        long cuentaAbonoReCalendarizacion = cDestinocpimpvig;
                        erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cuentaCargoTransferencia, cuentaAbonoReCalendarizacion, importe, 6, idTransferencia, true, cpObtenidoDestino.IdCodigopresupuestal, cidusuario, contex, mesAfectado, anioActual, mesActual));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Posts a budget transfer between two budget codes given by id. When both codes exist it
        /// requires the "822000000000" and "823000000000" accounts. It then posts one pair for the
        /// origin, asking for a new entry number, and one for the destination, passing
        /// unSoloMovimiento true. If either account is missing, nothing is posted and no error is
        /// raised. When either code is missing, it delegates to ftransferenciaSinValidacion, and
        /// exceptions propagate to the caller.
        /// </summary>
        public void fTransferencias(long idTransferencia, long cpo, long cpd, decimal importe, int tipofi, int cidusuario, EntityContext contex, int mesAfectado, int anioActual, int mesActual)
        {
            CodigoPresupuestalBc codigoPresupuestalBc = new CodigoPresupuestalBc(contex);
            try
            {
                CodigoPresupuestal cpObtenidoOrigen = codigoPresupuestalBc.ToSelect(x => x.IdCodigopresupuestal.Equals(cpo));
                CodigoPresupuestal cpObtenidoDestino = codigoPresupuestalBc.ToSelect(x => x.IdCodigopresupuestal.Equals(cpd));

                if (cpObtenidoDestino != null && cpObtenidoOrigen != null)
                {
                    string cOrigenprefapas = 822 + "000000000";
                    string cOrigenprefromi = 823 + "000000000";

                    long cOrigencpropiedadcentrotosto = fObtenIDCC(cOrigenprefapas,"",contex);
                    long cOrigensxSallRijcentrotosto = fObtenIDCC(cOrigenprefromi, "", contex);

                    if (cOrigencpropiedadcentrotosto != 0 && cOrigensxSallRijcentrotosto != 0)
                    {
                        string cDestinocprefimport = 822 + "000000000";
                        string cDestinocpreimpvig = 823 + "000000000";

                        long cDestinocpropiedadcentrotosto = fObtenIDCC(cDestinocprefimport, "", contex);
                        long cDestinosxSallRijcentrotosto = fObtenIDCC(cDestinocpreimpvig, "", contex);

                        if (cDestinocpropiedadcentrotosto != 0 && cDestinosxSallRijcentrotosto != 0)
                        {
                            long erroresdecuenta = 0;
                            // For a positive amount the origin charges the 823 account and credits
                            // the 822 account, while the destination does the reverse. A zero or
                            // negative amount swaps both pairs and is passed unchanged, not as its
                            // absolute value, so -200 is posted as -200.
                            if (importe > 0)
                            {
                                long cuentaCargoTransferencia = cDestinocpropiedadcentrotosto;
                                long cuentaAbonoReCalendarizacion = cDestinosxSallRijcentrotosto;
                                long cuentaAbonoTransferencia = cOrigencpropiedadcentrotosto;
                                long cuentaCargoReCalendarizacion = cOrigensxSallRijcentrotosto;

                                erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cuentaCargoReCalendarizacion, cuentaAbonoTransferencia, importe, tipofi, idTransferencia, false, cpObtenidoOrigen.IdCodigopresupuestal, cidusuario, contex, mesAfectado, anioActual, mesActual));
                                erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cuentaCargoTransferencia, cuentaAbonoReCalendarizacion, importe, tipofi, idTransferencia, true, cpObtenidoDestino.IdCodigopresupuestal, cidusuario, contex, mesAfectado, anioActual, mesActual));
                            }
                            else
                            {
                                long cuentaCargoTransferencia = cDestinocpropiedadcentrotosto;
                                long cuentaAbonoReCalendarizacion = cDestinosxSallRijcentrotosto;
                                long cuentaAbonoTransferencia = cOrigencpropiedadcentrotosto;
                                long cuentaCargoReCalendarizacion = cOrigensxSallRijcentrotosto;

                                erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cuentaAbonoTransferencia, cuentaCargoReCalendarizacion, importe, tipofi, idTransferencia, false, cpObtenidoOrigen.IdCodigopresupuestal, cidusuario, contex, mesAfectado, anioActual, mesActual));
                                erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cuentaAbonoReCalendarizacion, cuentaCargoTransferencia, importe, tipofi, idTransferencia, true, cpObtenidoDestino.IdCodigopresupuestal, cidusuario, contex, mesAfectado, anioActual, mesActual));
                            }
                        }
                    }
                }
                else
                {
                    ftransferenciaSinValidacion(cpObtenidoOrigen, cpObtenidoDestino, importe, idTransferencia, cidusuario, mesAfectado,contex, mesAfectado, anioActual, mesActual);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Posts a budget extension (idMov 1, document type 7) or reduction (idMov 2, document type
        /// 8) for one budget code, then marks extension record idAOR as processed. The code must
        /// exist and the "822…", "823…", "812…" and "813…" accounts must all resolve, or nothing
        /// happens. Any exception, including a failed save, goes to HandleKernelException and is
        /// not rethrown here.
        /// </summary>
        public void fAYR(long idAOR, long cpo, decimal importe, int tipofi,string numofi,int idMov, int cidusuario,EntityContext contex, int mesAfectado, int anioActual, int mesActual)
        {
            long codigoOrigen = cpo;

            try
            {
                #region Transaccion
                CodigoPresupuestalBc codigoPresupuestalBc = new CodigoPresupuestalBc(contex);

                CodigoPresupuestal cpObtenido = codigoPresupuestalBc.ToSelect(x => x.IdCodigopresupuestal.Equals(codigoOrigen));

                long erroresdecuenta = 0;
                if (cpObtenido != null)
                {
                    string cOrigenprefapas = 822 + "000000000";
                    string cOrigenprefromi = 823 + "000000000";
                    string cOrigenprefimport = 812 + "000000000";
                    string cOrigenpreimpvigd = 813 + "000000000";

                    long cOrigencpropiedadcentrotosto = fObtenIDCC(cOrigenprefapas,"",contex);
                    long cOrigensxSallRijcentrotosto = fObtenIDCC(cOrigenprefromi, "",contex);

                    long cOrigencpropiedad = fObtenIDCC(cOrigenprefimport, "",contex);
                    long cOrigenimporvig = fObtenIDCC(cOrigenpreimpvigd, "",contex);

                    if (cOrigencpropiedadcentrotosto != 0 && cOrigensxSallRijcentrotosto != 0 && cOrigencpropiedad != 0 && cOrigenimporvig != 0)
                    {

                        // A positive amount posts against budget code cpo. A zero or negative
                        // amount posts each pair in the opposite direction, with its sign
                        // unchanged and budget code 0 instead of cpo.
                        if (importe > 0)
                        {
                            if (idMov == 1 )//Ampliacion
                            {
                                erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cOrigencpropiedadcentrotosto, cOrigensxSallRijcentrotosto, importe, 7, idAOR, false, cpo, cidusuario, contex, mesAfectado, anioActual, mesActual));

                                erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cOrigenimporvig, cOrigencpropiedad, importe, 7, idAOR, true, cpo, cidusuario, contex, mesAfectado, anioActual, mesActual));
                            }
                            else
                            {
                                if (idMov == 2)//Reduccion
                                {
                                    erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cOrigensxSallRijcentrotosto, cOrigencpropiedadcentrotosto, importe, 8, idAOR, false, cpo, cidusuario, contex, mesAfectado, anioActual, mesActual));
                                    erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cOrigencpropiedad, cOrigenimporvig, importe, 8, idAOR, true, cpo, cidusuario, contex, mesAfectado, anioActual, mesActual));
                                }
                            }
                        }
                        else
                        {
                            if (idMov == 1)//Ampliacion
                            {
                                erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cOrigensxSallRijcentrotosto, cOrigencpropiedadcentrotosto, importe, 7, idAOR, false, 0, cidusuario, contex, mesAfectado, anioActual, mesActual));
                                erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cOrigencpropiedad, cOrigenimporvig, importe, 7, idAOR, true, 0, cidusuario, contex, mesAfectado, anioActual, mesActual));
                            }
                            else
                            {
                                if (idMov == 2)//Reduccion
                                {
                                    erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cOrigencpropiedadcentrotosto, cOrigensxSallRijcentrotosto, importe, 8, idAOR, false, 0, cidusuario, contex, mesAfectado, anioActual, mesActual));
                                    erroresdecuenta += Convert.ToInt32(fCargoAbonocentrostrabajos(cOrigenimporvig, cOrigencpropiedad, importe, 8, idAOR, true, 0, cidusuario, contex, mesAfectado, anioActual, mesActual));
                                }
                            }
                        }

                        // The extension record is loaded through the same context as the budget
                        // code. It is updated for any idMov once the four accounts resolve,
                        // including values other than 1 and 2 that post nothing. A missing record
                        // makes the Estado assignment throw NullReferenceException.
                        PresupuestoAmpliacionesBc presupuestoAmpliacionesBc = new PresupuestoAmpliacionesBc(codigoPresupuestalBc.EntityContext);
                        PresupuestoAmpliaciones PresupuestoAmpliaciones = presupuestoAmpliacionesBc.ToSelect(p => p.IdAmpliacion.Equals(idAOR));
                        // Reached only when every posting above was saved: a failed one throws.
                        PresupuestoAmpliaciones.Estado = TypeEstadoMovimientoPresupuestal.Procesada;
                        presupuestoAmpliacionesBc.ToUpdate(PresupuestoAmpliaciones);

                    }
                }
                #endregion
            }
            catch (Exception ferror)
            {
                ExceptionUtilKernel.HandleKernelException(ferror);
            }
            finally
            {
            }
        }
        #endregion
    }
}
