/*
 * Holds an id, an abbreviation and a description, and formats the last two for display.
 */
namespace pymeClient.BussinessObjects
{
    public class ObjMoneda
    {
        #region Varibles
        private long idMoneda;
        private string abreviatura;
        private string descripcion;
        #endregion

        #region Getters and Setters
        public long IdMoneda
        {
            get { return idMoneda; }                // gets
            set { idMoneda = value; }               // sets
        }

        public string Abreviatura
        {
            get { return abreviatura; }             // gets
            set { abreviatura = value; }            // sets
        }

        public string Descripcion
        {
            get { return descripcion; }             // gets
            set { descripcion = value; }            // sets
        }
        #endregion

        /// <summary>
        /// Joins Abreviatura and Descripcion with " - " when Descripcion has text, else returns
        /// Abreviatura alone. For example, "USD" and "Dólar" give "USD - Dólar", while "USD" with
        /// an empty Descripcion gives "USD". If Abreviatura is null and Descripcion is empty, the
        /// result is null.
        /// </summary>
        public override string ToString()
        {
            string textoMostrar = string.Empty;

            if (!string.IsNullOrEmpty(Descripcion))
                textoMostrar = Abreviatura + " - " + Descripcion;
            else
                textoMostrar = Abreviatura;

            return textoMostrar;
        }
    }
}
