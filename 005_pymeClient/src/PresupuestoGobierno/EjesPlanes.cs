/*
 * Builds an EjesPlanes holding a new Eje from one query row through the Behaviour base class
 * binding hook.
 */
using System.Data;
using System.Reflection;
using brateVex.utils;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class EjesPlanes : Behaviour<EjesPlanes>
    {
        public Eje Eje;
        public BindEntity GetCombinacion()
        {
            return BindEntityClass;
        }

        public override EjesPlanes BindEntityClass(DataRow row)
        {
            var b = new EjesPlanes
            {
                Eje = new Eje()
            };

            long IdEje = 0;
            // An empty or non-numeric IdEje leaves the id at its default 0.
            if (long.TryParse(row["IdEje"].ToString(), out IdEje))
                b.Eje.IdEje = IdEje;

            // IsEliminada is optional; only the exact text "1" marks the axis deleted, so "0" or
            // "True" leave it false.
            if(row.Table.Columns.Contains("IsEliminada"))
            {
                if (row["IsEliminada"].ToString().Equals("1"))
                    b.Eje.IsEliminado = true;
            }
                
            // ClaveEje and NombreEje are read without a column check, so a row lacking either
            // throws here.
            b.Eje.ClaveEje = row["ClaveEje"].ToString();
            b.Eje.NombreEje = row["NombreEje"].ToString();

            return b;
        }
    }
}
