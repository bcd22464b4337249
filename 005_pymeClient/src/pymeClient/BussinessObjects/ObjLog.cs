/*
 * Holds a flat record of seventeen values (sixteen strings and the integer Campo14), each behind a
 * get/set pair that only reads or writes its field. Nothing is formatted, validated or derived, so
 * the meaning of each numbered value is set entirely by the code that fills and reads the object.
 * Strings start as null and Campo14 starts at 0.
 */
namespace pymeClient.BussinessObjects
{
    public class ObjLog
    {
        #region Variables
        /// <summary>
        /// The string fields run from campo0 to campo13, then sello and campo15; campo14 is absent
        /// from this list because it is declared separately as an int.
        /// </summary>
        private string campo0, campo1, campo2, campo3, campo4, campo5, campo6, campo7, campo8, campo9, 
            campo10, campo11, campo12,campo13, sello, campo15;
        /// <summary>
        /// The only non-string value; an unset object reports 0 here, not null.
        /// </summary>
        private int campo14;
        #endregion

        #region Getters and Setters
        /// <summary>
        /// Property names follow the field names one to one, so Campo3 reads and writes campo3; a
        /// renamed field must be matched in its property.
        /// </summary>
        public string Campo0
        {
            get
            {
                return campo0;
            }

            set
            {
                campo0 = value;
            }
        }

        public string Campo1
        {
            get
            {
                return campo1;
            }

            set
            {
                campo1 = value;
            }
        }

        public string Campo2
        {
            get
            {
                return campo2;
            }

            set
            {
                campo2 = value;
            }
        }

        public string Campo3
        {
            get
            {
                return campo3;
            }

            set
            {
                campo3 = value;
            }
        }

        public string Campo4
        {
            get
            {
                return campo4;
            }

            set
            {
                campo4 = value;
            }
        }

        public string Campo5
        {
            get
            {
                return campo5;
            }

            set
            {
                campo5 = value;
            }
        }

        public string Campo6
        {
            get
            {
                return campo6;
            }

            set
            {
                campo6 = value;
            }
        }

        public string Campo7
        {
            get
            {
                return campo7;
            }

            set
            {
                campo7 = value;
            }
        }

        public string Campo8
        {
            get
            {
                return campo8;
            }

            set
            {
                campo8 = value;
            }
        }

        public string Campo9
        {
            get
            {
                return campo9;
            }

            set
            {
                campo9 = value;
            }
        }

        public string Campo10
        {
            get
            {
                return campo10;
            }

            set
            {
                campo10 = value;
            }
        }

        public string Campo11
        {
            get
            {
                return campo11;
            }

            set
            {
                campo11 = value;
            }
        }

        public string Campo12
        {
            get
            {
                return campo12;
            }

            set
            {
                campo12 = value;
            }
        }

        /// <summary>
        /// Declared between Campo12 and Campo13, but otherwise an ordinary string property like the
        /// others.
        /// </summary>
        public string Sello
        {
            get
            {
                return sello;
        }

            set
            {
                sello = value;
            }
        }

        public string Campo13
        {
            get
            {
                return campo13;
            }

            set
            {
                campo13 = value;
            }
        }

        /// <summary>
        /// Returns and accepts int, so callers that treat every Campo value as text must convert
        /// this one.
        /// </summary>
        public int Campo14
        {
            get
            {
                return campo14;
            }

            set
            {
                campo14 = value;
            }
        }

        /// <summary>
        /// Last member; the class has no constructor or ToString override, so every value starts at
        /// its default and printing the object shows its type name.
        /// </summary>
        public string Campo15
        {
            get
            {
                return campo15;
            }

            set
            {
                campo15 = value;
            }
        }
        #endregion
    }
}
