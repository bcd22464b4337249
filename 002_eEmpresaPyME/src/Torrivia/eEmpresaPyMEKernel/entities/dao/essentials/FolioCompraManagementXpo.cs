/*
 * Hands out purchase folios (a series plus a number) through one XPO unit of work shared by both
 * methods. It lists the distinct series, and for a requested count returns the lowest-numbered
 * free, non-deleted folios of a series. When too few are free, it creates and commits new ones
 * numbered after the highest existing folio of that series.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

namespace Torrivia.eEmpresaPyMEKernel.entities.dao.essentials
{
    public class FolioCompraManagementXpo
    {
        DevExpress.Xpo.UnitOfWork _session;

        public FolioCompraManagementXpo(DevExpress.Xpo.UnitOfWork session)
        {
            _session = session;
            // With no session passed in, a new one is built from the singleton configuration.
            if (_session == null) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (_session.Connection != null && _session.Connection.State != System.Data.ConnectionState.Open) _session.Connection.Open();
        }

        public List<string> ObtenerSeries()
        {
            var series = new DevExpress.Xpo.XPCollection<Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.FolioCompraXpo>(_session);
            // Reload re-reads rows from the database, so recent inserts by other sessions are
            // seen.
            series.Reload();

            return series.Select(x => x.Serie).Distinct().OrderBy(x => x).ToList();
        }

        public List<Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.FolioCompraXpo> ObtenerFolios(int numeroFolios, string serie)
        {
            // A zero or negative count returns null rather than an empty list.
            if (numeroFolios <= 0) return null;

            var folios = new DevExpress.Xpo.XPCollection<Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.FolioCompraXpo>(_session, _session.Query<Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.FolioCompraXpo>().TransformExpression(x => !x.IsEliminado && x.IsLibre && x.Serie.ToUpper().Equals(serie.ToUpper())));
            folios.Reload();

            var foliosLibres = folios.OrderBy(x => x.Serie).ThenBy(x => x.Numero).Take(numeroFolios).ToList();
            // A lone folio is reloaded to refresh its field values before it is handed out.
            if(numeroFolios == 1)
                foliosLibres?.FirstOrDefault()?.Reload();
            if (foliosLibres.Count() == numeroFolios) return foliosLibres;

            var numeroFoliosFaltantesPorCrear = numeroFolios - foliosLibres.Count();

            var foliosNuevos = new DevExpress.Xpo.XPCollection<Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.FolioCompraXpo>(_session, _session.Query<Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.FolioCompraXpo>().TransformExpression(x => !x.IsEliminado && x.Serie.ToUpper().Equals(serie.ToUpper())));

            foliosNuevos.Reload();

            // Highest number among all non-deleted folios of the series, used or free; 0 when the
            // series has none.
            var foliosUsadosUltimo = foliosNuevos.OrderBy(x => x.Serie).ThenByDescending(x => x.Numero).Select(x => x.Numero).Take(1).FirstOrDefault();

            var ultimoFolioGeneradoMasUsado = foliosLibres.Any() ? foliosLibres.LastOrDefault().Numero : 0;

            // Example: free 3 and 4 are found, 5 are requested, and the highest existing number is
            // 9, so 3 more are created as 10, 11 and 12.
            var siguienteNumero = foliosUsadosUltimo > ultimoFolioGeneradoMasUsado ? foliosUsadosUltimo : ultimoFolioGeneradoMasUsado;
            siguienteNumero++;

            var foliosCreados = new List<Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.FolioCompraXpo>();
            for (int i = 0; i < numeroFoliosFaltantesPorCrear; i++)
            {
                foliosCreados.Add(new Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.FolioCompraXpo(_session)
                {
                    Serie = serie.ToUpper(),
                    Numero = siguienteNumero + i,
                    IsLibre = true
                });
            }
            _session.CommitChanges();

            // Existing free folios come first, then the new ones in ascending order.
            foliosLibres.AddRange(foliosCreados);

            return foliosLibres;
        }
    }
}
