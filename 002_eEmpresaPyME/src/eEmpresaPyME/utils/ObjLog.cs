/*
 * Holds fourteen independent string values in one object: thirteen numbered slots Campo0 through
 * Campo12 and one named Sello, each kept in a private backing field behind a plain get/set
 * property. Nothing links the slots or checks their content, so callers decide what each position
 * carries and in what order they fill them.
 */
namespace eEmpresaPyME.utils
{
    /// <summary>
    /// Has no constructor and no defaults, so every property reads null until a caller assigns it.
    /// </summary>
    public class ObjLog
    {
        /// <summary>
        /// Each numbered slot follows one pattern: the getter returns the field as stored and the
        /// setter overwrites it, accepting null or empty strings without complaint.
        /// </summary>
        private string campo0;
        public string Campo0
        {
            get { return campo0; }
            set { campo0 = value; }
        }

        private string campo1;
        public string Campo1
        {
            get { return campo1; }
            set { campo1 = value; }
        }

        private string campo2;
        public string Campo2
        {
            get { return campo2; }
            set { campo2 = value; }
        }

        private string campo3;
        public string Campo3
        {
            get { return campo3; }
            set { campo3 = value; }
        }

        private string campo4;
        public string Campo4
        {
            get { return campo4; }
            set { campo4 = value; }
        }

        private string campo5;
        public string Campo5
        {
            get { return campo5; }
            set { campo5 = value; }
        }

        private string campo6;
        public string Campo6
        {
            get { return campo6; }
            set { campo6 = value; }
        }

        private string campo7;
        public string Campo7
        {
            get { return campo7; }
            set { campo7 = value; }
        }

        private string campo8;
        public string Campo8
        {
            get { return campo8; }
            set { campo8 = value; }
        }

        private string campo9;
        public string Campo9
        {
            get { return campo9; }
            set { campo9 = value; }
        }

        private string campo10;
        public string Campo10
        {
            get { return campo10; }
            set { campo10 = value; }
        }

        private string campo11;
        public string Campo11
        {
            get { return campo11; }
            set { campo11 = value; }
        }

        private string campo12;
        public string Campo12
        {
            get { return campo12; }
            set { campo12 = value; }
        }

        /// <summary>
        /// Sello is declared exactly like the numbered slots but is the only one outside the Campo
        /// numbering.
        /// </summary>
        private string sello;
        public string Sello
        {
            get { return sello; }
            set { sello = value; }
        }
    }
}
