/*
 * Hands out free folio numbers per series from EntityContext.Folios, creating new numbers after
 * the highest existing one when too few are free. ObtenerFolios saves the created folios through
 * ToSave and returns them after the free ones. FolioCfdiCandidato runs the same lookup for a
 * single folio but returns an unsaved candidate. Series are matched by upper-casing both sides,
 * and new folios store the upper-cased series. ObtenerSeries and ToSelectAll only read the table.
 */
using System;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Cfd32;
using pymeClient.entities.orm.ef.Cfd32;
using System.Collections.Generic;
using System.Linq;

namespace pymeClient.Bc.Cfd32
{
    public class FolioBc : CodeBussinessLogicEf<Folio, FoliosDao>
    {
        public FolioBc()
        {
        }


        public FolioBc(EntityContext context)
            : base(context)
        {
        }

        public List<Folio> ObtenerFolios(int numeroFolios, String serie)
        {
            // A non-positive count returns null rather than an empty list.
            if (numeroFolios <= 0) return null;
            // Takes up to numeroFolios free folios of the series, lowest Numero first.
            List<Folio> folioDisponibles =
                EntityContext.Folios.OrderBy(x => x.Serie).ThenBy(x => x.Numero).Where(
                    f => f.IsLibre && f.Serie.ToUpper().Equals(serie.ToUpper())).Take(numeroFolios).ToList();
            if (folioDisponibles.Count() == numeroFolios)
                return folioDisponibles;
            int numeroRestante = numeroFolios - folioDisponibles.Count();
            // This is the highest Numero in the series whether free or not; FirstOrDefault yields
            // 0 when the series has no folios.
            long foliosDisponibles = EntityContext.Folios.OrderBy(x => x.Serie).ThenByDescending(x => x.Numero).
                Where(f => f.Serie.ToUpper().Equals(serie.ToUpper())).Take(1).Select(x => x.Numero).
                FirstOrDefault();
            long proximoFolioDisponible = folioDisponibles.Any()
                ? folioDisponibles.LastOrDefault().Numero
                : 0;
            // New numbers continue after the larger of the series maximum and the last free folio
            // taken. Example: 3 wanted, free folios 5 and 7, highest 9, so one folio numbered 10
            // is created and [5, 7, 10] is returned. An empty series starts at 1.
            long folioInicial = foliosDisponibles > proximoFolioDisponible ? foliosDisponibles : proximoFolioDisponible;
            folioInicial++;
            List<Folio> folios = new List<Folio>();
            for (int i = 0; i < numeroRestante; i++)
            {
                // New folios are saved with IsLibre true; this method marks none of the returned
                // folios as taken.
                folios.Add(new Folio
                               {
                                   Serie = serie.ToUpper(),
                                   Numero = folioInicial + i,
                                   IsLibre = true
                               });
            }
            // If the save fails, null is returned and the free folios found are not returned
            // either.
            CodeBussinessResponse response = ToSave(folios);
            if (!response.IsDone)
                return null;
            folioDisponibles.AddRange(folios);
            return folioDisponibles;
        }

        /// <summary>
        /// Returns the lowest free folio of the series, or when none is free an unsaved Folio one
        /// past the highest number. The caller must save that folio to claim it. Example: folios 1
        /// to 4 all used gives Numero 5, and an unknown series gives 1.
        /// </summary>
        public Folio FolioCfdiCandidato(String serie)
        {
            int numeroFolios = 1;
            if (numeroFolios <= 0) return null;
            List<Folio> folioDisponibles =
                EntityContext.Folios.OrderBy(x => x.Serie).ThenBy(x => x.Numero).Where(
                    f => f.IsLibre && f.Serie.ToUpper().Equals(serie.ToUpper())).Take(numeroFolios).ToList();
            if (folioDisponibles.Count() == numeroFolios)
                return folioDisponibles.FirstOrDefault();
            int numeroRestante = numeroFolios - folioDisponibles.Count();
            long foliosDisponibles = EntityContext.Folios.OrderBy(x => x.Serie).ThenByDescending(x => x.Numero).
                Where(f => f.Serie.ToUpper().Equals(serie.ToUpper())).Take(1).Select(x => x.Numero).
                FirstOrDefault();
            long proximoFolioDisponible = folioDisponibles.Any()
                ? folioDisponibles.LastOrDefault().Numero
                : 0;
            long folioInicial = foliosDisponibles > proximoFolioDisponible ? foliosDisponibles : proximoFolioDisponible;
            folioInicial++;
            return
                new Folio
                    {
                        Serie = serie.ToUpper(),
                        Numero = folioInicial,
                        IsLibre = true
                    };
        }

        /// <summary>
        /// Returns each distinct Serie value in ascending order.
        /// </summary>
        public List<String> ObtenerSeries()
        {
            return (from f in EntityContext.Folios
                    select f.Serie).Distinct().OrderBy(f => f).
                        ToList();
        }

        public void ToSelectAll(BindEnumerableBreakEF<Folio> bindDataSourceProgress,
            System.Linq.Expressions.Expression<Func<Folio, bool>> predicate,
            int pageSize = 200,
            System.Linq.Expressions.Expression<Func<Folio, object>> includeExpression = null,
            bool loadLazy = false
            )
        {
            // Delegates to the base paging method with Numero as the order key.
            ToSelectAll(order => order.Numero, 
                bindDataSourceProgress,
                predicate,
                pageSize: pageSize,
                loadLazy: loadLazy,
                includeExpression: includeExpression
                );
        }
 
    }
}
