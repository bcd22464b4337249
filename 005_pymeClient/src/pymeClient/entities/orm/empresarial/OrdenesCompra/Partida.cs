using System;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    /// <summary>
    /// Fecha: 22-may-2016
    /// Descripción: Contiene datos de las partidas de contabilidad gubernamental
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Partida : ICloneable
    {
        /// <summary>
        /// Identificador de la partida contabilidad gubernamental
        /// </summary>
        public long IdPartida { get; set; }

        /// <summary>
        /// Año de la partida contabilidad gubernamental
        /// </summary>
        public int Anio { get; set; }

        /// <summary>
        /// Código agrupador
        /// </summary>
        public string CodigoAgrupador { get; set; }

        /// <summary>
        /// Codigo de la partida contabilidad gubernamental
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Nombre de la partida contabilidad gubernamental
        /// </summary>
        public string Nombre { get; set; }

        /// <summary>
        /// Es eliminada
        /// </summary>
        public bool IsEliminado { get; set; }

        /// <summary>
        /// The text combines Codigo and Nombre, e.g. "2110 Materiales" when both are set.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1}", Codigo, Nombre);
        }

        /// <summary>
        /// This is a shallow copy, which is enough because every field is a value type or an
        /// immutable string.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
