using System;

namespace Com.TorriVia.Utils
{
    /// <summary>
    /// Excepción de negocio con un código (p. ej. "BK_07_CONT_002", "CFDI_02") y su mensaje para el usuario.
    /// </summary>
    [Serializable]
    public class CodeException : Exception
    {
        public string Codigo { get; private set; }

        public CodeException(string codigo, string mensaje) : base(mensaje)
        {
            Codigo = codigo;
        }

        public CodeException(string codigo, string mensaje, Exception interna) : base(mensaje, interna)
        {
            Codigo = codigo;
        }

        /// <summary>
        /// Envuelve una excepción; conserva el código si la excepción ya lo tenía.
        /// </summary>
        public CodeException(Exception interna) : base(interna.Message, interna)
        {
            Codigo = interna is CodeException ? ((CodeException)interna).Codigo : null;
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Codigo) ? base.ToString() : Codigo + ": " + base.ToString();
        }
    }
}
