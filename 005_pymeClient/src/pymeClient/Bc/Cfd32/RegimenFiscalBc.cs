/*
 * Maintains the fiscal regime catalog. It seeds the catalog from a fixed list of key, description
 * and two flags, skipping keys already stored. It looks a regime up by Clave and pages through
 * regimes in id order. It also switches the CFDI stamping flag so that, among non-deleted regimes,
 * only the chosen one has it set. Writes go through Dao.ToUpdate and Dao.ToSave; reads go through
 * EntityContext and the base class's Exists and ToSelect.
 */
using System;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Cfd32;
using pymeClient.entities.orm.ef.Cfd32;
using System.Collections.Generic;
using System.Linq;
using static brateVex.utils.CustomizeTool;

namespace pymeClient.Bc.Cfd32
{
    public class RegimenFiscalBc : CodeBussinessLogicEf<RegimenFiscal, RegimenFiscalesDao> 
    {
        public RegimenFiscalBc()
        {
        }

        public RegimenFiscalBc(EntityContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Sets IsActivoTimbradoCfdi true on the regime whose id equals regimenActualizar and false
        /// on every other non-deleted regime, updating each row through Dao. The returned response
        /// is created empty and is not filled here.
        /// </summary>
        public CodeBussinessResponse UpdateRegimenFiscal(long regimenActualizar)
        {
            var response = new CodeBussinessResponse();
            try
            {
                // ToList loads the whole table, so deleted regimes are filtered out in memory; a
                // deleted regime chosen by id is never updated.
                List<RegimenFiscal> regimenes = EntityContext.Set<RegimenFiscal>().ToList().FindAll(x => !x.IsEliminado);
                // If no regime has that id, regimen is null and the loop throws on its first
                // iteration, before any update.
                RegimenFiscal regimen =
                    EntityContext.Set<RegimenFiscal>().FirstOrDefault(x => x.IdRegimenFiscal.Equals(regimenActualizar));
                foreach (RegimenFiscal fiscal in regimenes)
                {
                    if (regimen.IdRegimenFiscal.Equals(fiscal.IdRegimenFiscal))
                    {
                        fiscal.IsActivoTimbradoCfdi = true;
                        Dao.ToUpdate(fiscal);
                    }
                    else
                    {
                        fiscal.IsActivoTimbradoCfdi = false;
                        Dao.ToUpdate(fiscal);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }


        /// <summary>
        /// Adds each listed regime whose Clave is not yet stored, collecting them and saving all of
        /// them in one Dao.ToSave call. Running it again adds nothing for keys already present, and
        /// the save is still called with an empty list.
        /// </summary>
        public void CatalogoRegimenesFiscales()
        {
            // Each entry has the form clave->description|physical-person flag|legal-person flag;
            // both flags must be accepted by bool.Parse, which takes True or False in any letter
            // case.
            List<String> catRegimenFiscal = new List<string>() { 
                "601->General de Ley Personas Morales|False|True",
                "603->Personas Morales con Fines no Lucrativos|False|True",
                "605->Sueldos y Salarios e Ingresos Asimilados a Salarios|True|False",
                "606->Arrendamiento|True|False",
                "608->Demás ingresos|True|False",
                "609->Consolidación|False|True",
                "610->Residentes en el Extranjero sin Establecimiento Permanente en México|True|True",
                "611->Ingresos por Dividendos (socios y accionistas)|True|False",
                "612->Personas Físicas con Actividades Empresariales y Profesionales|True|False",
                "614->Ingresos por intereses|True|False",
                "616->Sin obligaciones fiscales|True|False",
                "620->Sociedades Cooperativas de Producción que optan por diferir sus ingresos|False|True",
                "621->Incorporación Fiscal|True|False",
                "622->Actividades Agrícolas, Ganaderas, Silvícolas y Pesqueras|True|True",
                "623->Opcional para Grupos de Sociedades|False|True",
                "624->Coordinados|False|True",
                "628->Hidrocarburos|False|True",
                "607->Régimen de Enajenación o Adquisición de Bienes|False|True",
                "629->De los Regímenes Fiscales Preferentes y de las Empresas Multinacionales|True|False",
                "630->Enajenación de acciones en bolsa de valores|True|False",
                "615->Régimen de los ingresos por obtención de premios|True|False"
            };

            var regimenesFiscales = new List<RegimenFiscal>();
            foreach (String registro in catRegimenFiscal)
            {
                var aplicaPersonaFisica = registro.Split('|')[1];
                var aplicaPersonaMoral = registro.Split('|')[2];
                // Example: for "606->Arrendamiento|True|False", splitting field 0 on '>' gives the
                // description "Arrendamiento", and splitting on '-' gives the key "606". A
                // description containing '>' would be cut at that character, since only piece 1 is
                // kept.
                var claveDescripcion = registro.Split('|')[0].Split('>');
                var claveRegimen = registro.Split('|')[0].Split('-')[0];
                // The check sees only saved rows, not entries queued earlier in this loop, so a
                // key repeated in the list would be added twice.
                var existe = Exists(r => r.Clave.Equals(claveRegimen));
                if (existe)
                {
                    continue;
                }
                
                // IsActivoTimbradoCfdi and IsEliminado are not set here; UpdateRegimenFiscal is
                // what sets the stamping flag.
                var regimenFiscal = new RegimenFiscal
                {
                    Clave = claveRegimen,
                    Descripcion = claveDescripcion[1],
                    AplicaPersonaFisica = bool.Parse(aplicaPersonaFisica),
                    AplicaPersonaMoral = bool.Parse(aplicaPersonaMoral)
                };
                regimenesFiscales.Add(regimenFiscal);
            }
            Dao.ToSave(regimenesFiscales);
        }

        public RegimenFiscal ToSelect(String clave)
        {
            // Matches Clave exactly through the base predicate overload and returns its result for
            // a missing key.
            return ToSelect(e => e.Clave == clave);
        }

        public void ToSelectAll(BindEnumerableBreakEF<RegimenFiscal> bindDataSourceProgress,
            System.Linq.Expressions.Expression<Func<RegimenFiscal, bool>> predicate,
            int pageSize = 200,
            System.Linq.Expressions.Expression<Func<RegimenFiscal, object>> includeExpression = null,
            bool loadLazy = false
            )
        {
            // Pages in IdRegimenFiscal order, passing the caller's filter and page size through
            // unchanged.
            ToSelectAll(order => order.IdRegimenFiscal,
                bindDataSourceProgress,
                predicate,
                pageSize: pageSize,
                loadLazy: loadLazy,
                includeExpression: includeExpression
                );
        }

    }
}
