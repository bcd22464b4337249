using System.Linq;
using pymeClient.Bc.Cfd32;

namespace NominaKernel.utils
{
    public static class Misc
    {
        /// <summary>
        /// Libera los folios de la serie que quedaron usados sin un CFDI guardado con ese número (el timbrado
        /// falló después de apartar el folio). Regresa true si liberó alguno, para que quien llama vuelva a
        /// revisar el folio que sigue.
        /// </summary>
        public static bool RecuperaFoliosCfds(string serie)
        {
            if (string.IsNullOrEmpty(serie)) return false;
            var s = serie.Trim().ToUpper();
            using (var folios = new FolioBc())
            {
                var context = folios.EntityContext;
                var recuperados = 0;
                foreach (var folio in context.Folios.Where(f => !f.IsLibre && f.Serie.ToUpper() == s).ToList())
                {
                    var numero = folio.Numero.ToString();
                    if (context.Cfds.Any(c => c.Serie.ToUpper() == s && c.Folio == numero)) continue;
                    folio.IsLibre = true;
                    folio.FechaUso = null;
                    recuperados++;
                }
                if (recuperados > 0) context.SaveChanges();
                return recuperados > 0;
            }
        }
    }
}
