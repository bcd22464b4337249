/*
 * Holds one purchase document as strings: header fields in SiilComprasLayout and its lines as
 * Partida objects in Partidas, where only COSTO is numeric.
 */
using System.Collections.Generic;

namespace Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares
{
    public class SiilComprasLayout
    {
        public SiilComprasLayout()
        {
            // Creating the list here lets lines be added without a null check, though the setter
            // can still assign null.
            this.Partidas = new List<Partida>();
        }

        public string ALM_CLAVE { get; set; }

        public string FECHA { get; set; }

        public string PROV_CLAVE { get; set; }

        public string DOCTO_PROV { get; set; }

        public string MON_CLAVE { get; set; }

        public string INDIRECTOS { get; set; }

        public string IND_MON_CLAVE { get; set; }

        public List<Partida> Partidas { get; set; }
    }

    public class Partida
    {
        public string ART_CLAVE { get; set; }

        public string CANTIDAD { get; set; }

        public string CANTIDAD2 { get; set; }

        public decimal COSTO { get; set; }

        public string LOTE { get; set; }
    }
}
