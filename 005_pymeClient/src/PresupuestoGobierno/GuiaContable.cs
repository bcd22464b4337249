/*
 * Internal accounting-guide entry for a chapter, subchapter and budget item, listing its concept,
 * source document, periodicity and the charge and credit account keys.
 */
using System.Reflection;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    internal class GuiaContable
    {
        public long IdGuiacontable { get; set; }
        public string Capitulo { get; set; }
        public string Subcapitulo { get; set; }
        public string Descripcion { get; set; }
        public int Partida { get; set; }
        public string Concepto { get; set; }
        public string Documentofuente { get; set; }
        public string Periodicidad { get; set; }
        /// <summary>
        /// The Cc and Co pairs each hold one charge key and one credit key.
        /// </summary>
        public string Cccargo { get; set; }
        public string Ccabono { get; set; }
        public string Cocargo { get; set; }
        public string Coabono { get; set; }
    }
}
