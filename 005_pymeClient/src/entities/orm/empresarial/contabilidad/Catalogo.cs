/*
 * Serializable chart-of-accounts definition for a branch, identified by IdSucursal. It holds a
 * root and a current Cuenta, a level structure string with its separator, and flags for
 * alphanumeric codes, rigid levels, active, current and deleted. It also carries fiscal month and
 * year values that only the same assembly can touch. Besides plain properties, it turns a
 * structure such as "3-2-4" into a regular expression for account codes through a static helper,
 * and reports how many levels a rigid structure has.
 */
using System;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad {
    [Serializable, Obfuscation(Exclude = true)]
    public class Catalogo {

        private long idCatalogo;
        private Cuenta superCuenta;
        private Cuenta cuenta;
        private string nombre;
        private string descripcion;
        private DateTime dateRegister;
        private string expresionRegular;
        private string estructura;
        private bool isActivo;
        private bool isAlfanumerico;
        private bool isRigido;
        private bool isEliminado;
        private TypeCatalogo tipoCatalogo;
        private long idSucursal;
        private bool isCurrent;
        private string separador;
        /// <summary>
        /// Month and year of the fiscal period; their properties are internal, so only this
        /// assembly can read or write them.
        /// </summary>
        private int _mesEjercicio;
        private int _yearEjercicio;
        private bool isEnumEnabled;
        private TypeEnum typeEnum;

        public virtual long IdCatalogo {
            get { return idCatalogo; }
            set { idCatalogo = value; }
        }

        public virtual Cuenta SuperCuenta {
            get { return superCuenta; }
            set { superCuenta = value; }
        }

        public virtual Cuenta Cuenta {
            get { return cuenta; }
            set { cuenta = value; }
        }

        public string Nombre {
            get { return nombre; }
            set { nombre = value; }
        }

        public string Descripcion {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public DateTime DateRegister {
            get { return dateRegister; }
            set { dateRegister = value; }
        }

        public string ExpresionRegular {
            get { return expresionRegular; }
            set { expresionRegular = value; }
        }   

        public string Estructura {
            get { return estructura; }
            set { estructura = value; }
        }

        public bool IsActivo {
            get { return isActivo; }
            set { isActivo = value; }
        }

        public bool IsAlfanumerico
        {
            get { return isAlfanumerico; }
            set { isAlfanumerico = value; }
        }

        public bool IsRigido {
            get { return isRigido; }
            set { isRigido = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public TypeCatalogo TipoCatalogo
        {
            get { return tipoCatalogo; }
            set { tipoCatalogo = value; }
        }
        public long IdSucursal
        {
            get { return idSucursal; }
            set { idSucursal = value; }
        }

        public bool IsCurrent
        {
            get { return isCurrent; }
            set { isCurrent = value; }
        }

        public string Separador {
            get { return separador; }
            set { separador = value; }
        }

        internal int MesEjercicio
        {
            get { return _mesEjercicio; }
            set { _mesEjercicio = value; }
        }

        internal int YearEjercicio
        {
            get { return _yearEjercicio; }
            set { _yearEjercicio = value; }
        }

      /// <summary>
      /// Builds the code pattern level by level. The first numeric level becomes a group; each
      /// later one opens a group made of an escaped separator and digits, and its closing ")?" is
      /// queued in concat. Appending concat at the end nests the groups, so a level can appear only
      /// after the one before it. Example: "3-2-4", "-", false gives
      /// "([0-9]{1,3})(\-[0-9]{1,2}(\-[0-9]{1,4})?)?". The pattern has no anchors, and a null or
      /// empty estructura returns an empty string.
      /// </summary>
      public static string GetExRegFromEstrucutra(string estructura, string separador, bool isAlfanumerico)
      {

          if (string.IsNullOrEmpty(estructura))
              return string.Empty;

          // Only the first character of separador splits the structure, yet the whole separador
          // string is inserted after the backslash below. A non-empty estructura therefore needs a
          // non-empty separador.
          string[] niveles = estructura.Split(separador[0]);
          string rsl = string.Empty;
          string concat = string.Empty;

          string acValues = isAlfanumerico ? "[A-Z0-9]" : "[0-9]";

          foreach (string nivel in niveles)
          {
              // Empty or non-numeric segments are skipped, so "3--2" yields two groups. If no
              // segment parses, the result is an empty string.
              if (string.IsNullOrEmpty(nivel))
              {
                  continue;
              }

              int nivelValue;
              if (!int.TryParse(nivel, out nivelValue))
              {
                  continue;
              }
              if (string.IsNullOrEmpty(rsl))
                  rsl = "(" + acValues + "{1," + nivelValue + "})";
              else
              {
                  rsl += @"(\" + separador + acValues + "{1," + nivelValue + "}";
                  concat += ")?";
              }

          }
          return rsl + concat;
      }

      /// <summary>
      /// Counts the segments of a rigid structure, for example "3-2-4" gives 3. It returns 0 when
      /// the catalog is not rigid or when the structure or separator is empty. Unlike the regex
      /// helper, empty or non-numeric segments still count here.
      /// </summary>
      public int GetNivelMaximo
      {
          get
          {
              if (!isRigido)
                  return 0;

              if (string.IsNullOrEmpty(Estructura) || string.IsNullOrEmpty(separador))
                  return 0;

              return estructura.Split(separador[0]).Length;
          }
      }

        public bool IsEnumEnabled
        {
            get { return isEnumEnabled; }
            set { isEnumEnabled = value; }
        }

        public TypeEnum TypeEnum
        {
            get { return typeEnum; }
            set { typeEnum = value; }
        }
    }
}
