/*
 * Copies the legacy tax catalog, read through ImpuestoManagement over the MySQL connection, into
 * ImpuestoV2 records saved through this class's Dao. Each legacy tax is classified by its trimmed,
 * upper-cased name. Recognized names get SAT rate and factor references from the Cfd33
 * TasaCuotaSat and TipoFactorSat sets of the Dao's context. Unrecognized names are only flagged
 * IsEliminado in the legacy store. A recognized tax is flagged IsEliminado after its ImpuestoV2
 * saves successfully.
 */
using System;
using System.Linq;

using pymeClient.entities.orm.empresarial.PuntoVenta;

using entities.dao.empresarial.contabilidad;

using entities.orm.empresarial.contabilidad;
using entities.orm.empresarial;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.PuntoVenta;
using pymeClientPerformance.utilsStandalone;

namespace pymeClient.Bc.PuntoVenta
{
    public class ImpuestoV2Bc : CodeBussinessLogicEf<ImpuestoV2, ImpuestoV2Dao>
    {
        public ImpuestoV2Bc()
        {
        }

        public ImpuestoV2Bc(EntityContext context) : base(context)
        {
        }

        public void MigrarCatalogo()
        {
            var impuestoMx = new ImpuestoManagement();
            var impuestos = impuestoMx.ToSelectAllDesconectado(EmpresaSingleton.GetConnectionStringMYSQL());
            if (impuestos != null && impuestos.Count > 0)
            {
                foreach (var impuesto in impuestos)
                {
                    var impuestoV2 = new ImpuestoV2();
                    impuestoV2.Nombre = impuesto.Nombre;
                    // The legacy percentage is divided by 100 so the rate is a fraction: the form
                    // compared with ValorMaximo below and the form ItemV2Bc matches item tax rates
                    // against.
                    impuestoV2.TasaAplicable = impuesto.Porcentaje / 100;
                    // Deducible legacy taxes become transferred taxes and every other one becomes
                    // withheld, whatever its name.
                    impuestoV2.Tipo = impuesto.IsDeducible ? ImpuestoType.Trasladado : ImpuestoType.Retenido;
                    impuestoV2.IsLocal = false;
                    // Matching ignores surrounding spaces and letter case. This runs outside the
                    // try block, so a null Nombre ends the whole migration instead of being
                    // reported.
                    switch (impuesto.Nombre.Trim().ToUpper())
                    {
                        case "IVA":
                            // Takes the transferred IVA SAT row whose maximum equals this tax's
                            // rate. If none matches, the tax is still saved, but without SAT rate
                            // or factor references.
                            var tipoImpuestoSat = this.Dao.Context.Set<entities.orm.ef.Cfd33.TasaCuotaSat>().FirstOrDefault(e => e.Clave == "IVA" && e.ValorMaximo == impuestoV2.TasaAplicable && e.Traslado == "Sí");
                            if(tipoImpuestoSat != null)
                            {
                                impuestoV2.TasaCuotaSatRefId = tipoImpuestoSat.IdTasaCuotaSat;

                                var factorTipoImpuestoSat = this.Dao.Context.Set<entities.orm.ef.Cfd33.TipoFactorSat>().FirstOrDefault(e=> e.Clave == "Tasa");
                                // A missing "Tasa" factor leaves TipoFactorRefId null rather than
                                // failing.
                                impuestoV2.TipoFactorRefId = factorTipoImpuestoSat?.IdTipoFactorSat;
                            }
                            break;
                        // Uses the same transferred IVA lookup, so it links only if a SAT IVA
                        // row's ValorMaximo equals this tax's own rate.
                        case "TASA 0":
                            var tipoImpuestoSat0 = this.Dao.Context.Set<entities.orm.ef.Cfd33.TasaCuotaSat>().FirstOrDefault(e => e.Clave == "IVA" && e.ValorMaximo == impuestoV2.TasaAplicable && e.Traslado == "Sí");
                            if (tipoImpuestoSat0 != null)
                            {
                                impuestoV2.TasaCuotaSatRefId = tipoImpuestoSat0.IdTasaCuotaSat;

                                var factorTipoImpuestoSat = this.Dao.Context.Set<entities.orm.ef.Cfd33.TipoFactorSat>().FirstOrDefault(e => e.Clave == "Tasa");
                                impuestoV2.TipoFactorRefId = factorTipoImpuestoSat?.IdTipoFactorSat;
                            }
                            break;
                        // Both spellings are treated as exempt IVA: the rate row is found as for
                        // IVA, but the factor is the "Exento" one.
                        case "EXCENTO":
                        case "EXENTO":
                            var tipoImpuestoSatExn = this.Dao.Context.Set<entities.orm.ef.Cfd33.TasaCuotaSat>().FirstOrDefault(e => e.Clave == "IVA" && e.ValorMaximo == impuestoV2.TasaAplicable && e.Traslado == "Sí");
                            if (tipoImpuestoSatExn != null)
                            {
                                impuestoV2.TasaCuotaSatRefId = tipoImpuestoSatExn.IdTasaCuotaSat;

                                var factorTipoImpuestoSat = this.Dao.Context.Set<entities.orm.ef.Cfd33.TipoFactorSat>().FirstOrDefault(e => e.Clave == "Exento");
                                impuestoV2.TipoFactorRefId = factorTipoImpuestoSat?.IdTipoFactorSat;
                            }
                            break;
                        // Gets no SAT references, only the local flag.
                        case "HOSPEDAJE":
                            impuestoV2.IsLocal = true;
                            break;
                        // Takes the first ISR row marked for retention, without comparing rates.
                        case "RET. ISR":
                            var tipoImpuestoSatRet = this.Dao.Context.Set<entities.orm.ef.Cfd33.TasaCuotaSat>().FirstOrDefault(e => e.Clave == "ISR" && e.Retencion == "Sí");
                            if (tipoImpuestoSatRet != null)
                            {
                                impuestoV2.TasaCuotaSatRefId = tipoImpuestoSatRet.IdTasaCuotaSat;

                                var factorTipoImpuestoSat = this.Dao.Context.Set<entities.orm.ef.Cfd33.TipoFactorSat>().FirstOrDefault(e => e.Clave == "Tasa");
                                impuestoV2.TipoFactorRefId = factorTipoImpuestoSat?.IdTipoFactorSat;
                            }
                            break;
                        // Matched by rate among transferred IEPS rows, as IVA is.
                        case "IEPS":
                            var tipoImpuestoSatIeps = this.Dao.Context.Set<entities.orm.ef.Cfd33.TasaCuotaSat>().FirstOrDefault(e => e.Clave == "IEPS" && e.Traslado== "Sí" && e.ValorMaximo == impuestoV2.TasaAplicable);
                            if (tipoImpuestoSatIeps != null)
                            {
                                impuestoV2.TasaCuotaSatRefId = tipoImpuestoSatIeps.IdTasaCuotaSat;

                                var factorTipoImpuestoSat = this.Dao.Context.Set<entities.orm.ef.Cfd33.TipoFactorSat>().FirstOrDefault(e => e.Clave == "Tasa");
                                impuestoV2.TipoFactorRefId = factorTipoImpuestoSat?.IdTipoFactorSat;
                            }
                            break;
                        // Unrecognized taxes are not migrated: they are flagged eliminated in the
                        // legacy store and the save is skipped.
                        default:
                            impuesto.IsEliminado = true;
                            impuestoMx.ToUpdateDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), impuesto);
                            continue;
                    }

                    try
                    {
                        // The legacy tax is flagged only when ToSave reports success, so a false
                        // result leaves it unflagged.
                        if (this.Dao.ToSave(impuestoV2))
                        {
                            impuesto.IsEliminado = true;
                            impuestoMx.ToUpdateDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), impuesto);
                        }
                    }
                    catch(Exception ex)
                    {
                        // Errors from saving or flagging are reported and the loop goes on to the
                        // next tax.
                        ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                        continue;
                    }
                }
            }
        }
    }
}
