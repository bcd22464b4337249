/*
 * Describes one account in a chart of accounts: its identity, code and name, a parent account, its
 * nature, SAT and LGCG codes, bank details and a list of configurations. Most members are stored
 * values with plain properties. A few read-only properties derive text from them: display strings
 * built from the code and name, a one-letter nature code, and a SAT grouping description looked up
 * in the shared CatalogoManagement.DictionarySat. The list of configurations is created by the
 * constructor, and the parent link is a Cuenta of the same type, which makes the accounts a tree.
 */
using System; 
using System.Collections.Generic; 
using System.Reflection;
using entities.dao.empresarial.contabilidad;

namespace entities.orm.empresarial.contabilidad
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class Cuenta
    {     
        private Int64 idCuenta; 
        private string nombre;
        private string codigo;
        private int posicion;
        private int nivel;
        private Boolean isEditable;
        private TypeNaturaleza isNaturaleza;
        private Boolean isActivoPasivoCapital;
        private Boolean isEliminado; 
        private Cuenta superCuenta; 
        /// <summary>
        /// Element type comes from a different namespace, so it is written fully qualified here and
        /// in the property below.
        /// </summary>
        private List<pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta> configuraciones; 
        private Boolean isActiva;
        private Boolean isUsada;
        private String descripcion;
        private long idSucursal;
        private long numeroCuenta;
        private String moneda;
        private long catalogo;
        private string codigoLGCG;
        private string codigoAgrupadorSAT;
        private TypeCuenta tipo; 
        private string numeroCuentaString;
        private DateTime dateRegister;
        private string codigoAgrupador;
        private string codigoContrapartida;
        private string numeroCuentaBancaria;
        private string banco;
        private string claveSatBanco;
        private bool isCuentaBancaria;
        /// <summary>
        /// Stored apart from codigoAgrupadorSAT; the lookup properties below read only the other
        /// field.
        /// </summary>
        private string codigoAgrupadorSATString;
        private TypeRubro tipoRubro;

        /// <summary>
        /// Starts with an empty list so callers can add configurations without a null check, though
        /// the Configuraciones setter can still replace it with null.
        /// </summary>
        public Cuenta()
        { 
            configuraciones = new List<pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta>();
        } 

        public Int64 IdCuenta { get { return idCuenta; } set { idCuenta = value; } } 
        public String Nombre { get { return nombre; } set { nombre = value; } } 
        public String Codigo { get { return codigo; } set { codigo = value; } } 
        public int Posicion { get { return posicion; } set { posicion = value; } }
        public int Nivel { get { return nivel; } set { nivel = value; } } 
        public bool IsEditable { get { return isEditable; } set { isEditable = value; } } 
        public TypeNaturaleza IsNaturaleza 
        { 
            get 
            { 
                return isNaturaleza; 
            } 
            set 
            { 
                isNaturaleza = value; 
            } 
        }
        /// <summary>
        /// Returns the enum member name, for example "Deudora".
        /// </summary>
        public String IsNaturalezaString { get { return isNaturaleza.ToString(); } }
        /// <summary>
        /// Maps Deudora to "D" and every other nature value to "A".
        /// </summary>
        public String IsNaturalezaStringSat { get { return isNaturaleza == TypeNaturaleza.Deudora ? "D" : "A"; } }
        public Boolean IsActivoPasivoCapital { get { return isActivoPasivoCapital; } set { isActivoPasivoCapital = value; } } 
        public Boolean IsEliminado { get { return isEliminado; } set { isEliminado = value; } } 
        /// <summary>
        /// Parent in the account tree; nothing here ties it to Nivel or Posicion.
        /// </summary>
        public virtual Cuenta SuperCuenta 
        { 
            get { return superCuenta; } 
            set { superCuenta = value; } 
        } 
        /// <summary>
        /// Strips dashes from the code, so codigo "1-01-002" and nombre "Caja" give "101002 Caja";
        /// a null or empty code still leaves the separating space, giving " Caja".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} {1}",
                                 (!string.IsNullOrEmpty(codigo) ? codigo.Replace("-", "") : string.Empty), 
                                 nombre); 
        } 
        public Boolean IsActiva { get { return isActiva; } set { isActiva = value; } } 
        public Boolean IsUsada { get { return isUsada; } set { isUsada = value; } } 
        public string Descripcion { get { return descripcion; } set { descripcion = value; } } 
        /// <summary>
        /// Keeps the dashes, unlike ToString: "1-01-002 Caja"; a null Codigo concatenates as empty.
        /// </summary>
        public string DescripcionString { get { return Codigo + " " + nombre; } } 
        public long IdSucursal { get { return idSucursal; } set { idSucursal = value;} } 
        public Int64 NumeroCuenta { get { return numeroCuenta; } set { numeroCuenta = value; } } 
        /// <summary>
        /// Builds the same text as ToString.
        /// </summary>
        public string DescripcionMemory { get { return String.Format("{0} {1}", (!string.IsNullOrEmpty(codigo) ? codigo.Replace("-", "") : string.Empty), nombre); } }
        /// <summary>
        /// Any IdCuenta above zero counts as stored; zero or a negative id reads "NUEVO".
        /// </summary>
        public String Stored { get {return IdCuenta > 0 ? "YA EXISTE" : "NUEVO";} }
        public string Moneda { get { return moneda; } set { moneda = value; } } 
        public TypeCuenta Tipo { get { return tipo; } set { tipo = value; } } 
        public String NumeroCuentaString { get { return numeroCuentaString; } set { numeroCuentaString = value; } } 
        public DateTime DateRegister { get { return dateRegister; } set { dateRegister = value; } } 
        public String CodigoAgrupadorSat { get { return codigoAgrupadorSAT; } set { codigoAgrupadorSAT = value; } } 
        public string CodigoLgcg { get { return codigoLGCG; } set { codigoLGCG = value; } }
        public long Catalogo { get { return catalogo; } set { catalogo = value; } }
        public string CodigoAgrupador { get { return codigoAgrupador ; } set { codigoAgrupador = value; } }
        public string CodigoContrapartida { get { return codigoContrapartida ; } set { codigoContrapartida = value; } }
        public bool IsCuentaBancaria { get { return isCuentaBancaria ; } set { isCuentaBancaria = value; } } 
        public string ClaveSatBanco { get { return claveSatBanco ; } set { claveSatBanco = value; } }
        public string Banco { get { return banco ; } set { banco = value; } }
        public string NumeroCuentaBancaria { get { return numeroCuentaBancaria ; } set { numeroCuentaBancaria = value; } } 
        public List<pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta> Configuraciones { get { return configuraciones ; } set { configuraciones = value; } }
        public string CodigoAgrupadorSatString { get { return codigoAgrupadorSATString ; } set { codigoAgrupadorSATString = value; } } 
        public TypeRubro TipoRubro { get { return tipoRubro ; } set { tipoRubro = value; } }
        public String DescripcionAgrupadorSat { 
            get
            {
                string descripcion = string.Empty;
                // With a null code the lookup is skipped and the empty string is returned. With a
                // code that has no entry, the result is whatever TryGetValue leaves in the out
                // variable.
                if (CodigoAgrupadorSat != null) CatalogoManagement.DictionarySat.TryGetValue(CodigoAgrupadorSat, out descripcion); 
                return descripcion;
            } 
        }
        public bool IsValidAgrupadorSat
        {
            get
            {
                bool status = false;
                string descripcion = string.Empty;
                // The null test runs first and short-circuits, so a null key never reaches
                // TryGetValue; the result is true only when the code is present as a key.
                status =  CodigoAgrupadorSat != null && CatalogoManagement.DictionarySat.TryGetValue(CodigoAgrupadorSat, out descripcion);
                return status;
            }
        }
        /// <summary>
        /// Auto-implemented and virtual, with no backing field declared above.
        /// </summary>
        virtual public pymeClient.entities.orm.empresarial.Afic.ClasificadorPog ClasificadorPog { get; set; }
    }
}
