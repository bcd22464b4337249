using System;

namespace brateVex.utils
{
    /// <summary>
    /// Métodos de extensión de uso común en los DAOs.
    /// </summary>
    public static class Extensiones
    {
        /// <summary>
        /// Fecha como literal de MySQL (ver ConnectionUtil.GetDateInMysqlToString).
        /// </summary>
        public static string GetDateInMysqlToString(this DateTime fecha)
        {
            return ConnectionUtil.GetDateInMysqlToString(fecha);
        }

        public static bool IsNull(this object objeto)
        {
            return objeto == null;
        }

        public static bool IsNotNull(this object objeto)
        {
            return objeto != null;
        }
    }
}
