/*
 * Holds one account row of a twelve-period balance as plain, unchecked storage. It has identity
 * fields for the account, then four decimals for every suffix _01 to _12 (initial balance,
 * charges, credits, final balance), plus one MesActual decimal per suffix. No member computes
 * anything: each property only reads or writes its own private field, so whatever fills the object
 * must supply every amount, including final balances. Unset decimals read 0 and unset strings read
 * null, so a period never filled looks the same as a period whose amounts were all zero.
 */
namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Esta clase crea los objetos que seran devueltos por la clase de los repportes
    /// </summary>
    public class ObjDataTableBalanza
    {
        /// <summary>
        /// Reads 0 until assigned, since long fields start at zero; nothing checks that a real
        /// account id was set.
        /// </summary>
        long idCuenta;
        /// <summary>
        /// Kept apart from codigoAgrupadorSat below; setting one never changes the other, so
        /// callers that need both must assign both.
        /// </summary>
        string codigoAgrupador;
        string nombre;
        string codigo;
        /// <summary>
        /// Stored as text, not bool, despite the Is prefix: code reading it must compare strings
        /// and handle null, which is its value until set.
        /// </summary>
        string isNaturaleza;
        string codigoAgrupadorSat;
        /// <summary>
        /// A long like idCuenta, so it also reads 0 when unset.
        /// </summary>
        long tipoRubro;


        /// <summary>
        /// Each line groups the four amounts for one period suffix. The suffix in the name is the
        /// only link between a field and its period, so code that walks periods has to pick members
        /// by name, for example SaldoFinal_03 for the third.
        /// </summary>
        decimal saldoInicial_01, totalCargos_01, totalAbonos_01, saldoFinal_01;
        decimal saldoInicial_02, totalCargos_02, totalAbonos_02, saldoFinal_02;
        decimal saldoInicial_03, totalCargos_03, totalAbonos_03, saldoFinal_03;
        decimal saldoInicial_04, totalCargos_04, totalAbonos_04, saldoFinal_04;
        decimal saldoInicial_05, totalCargos_05, totalAbonos_05, saldoFinal_05;
        decimal saldoInicial_06, totalCargos_06, totalAbonos_06, saldoFinal_06;
        decimal saldoInicial_07, totalCargos_07, totalAbonos_07, saldoFinal_07;
        decimal saldoInicial_08, totalCargos_08, totalAbonos_08, saldoFinal_08;
        decimal saldoInicial_09, totalCargos_09, totalAbonos_09, saldoFinal_09;
        decimal saldoInicial_10, totalCargos_10, totalAbonos_10, saldoFinal_10;
        decimal saldoInicial_11, totalCargos_11, totalAbonos_11, saldoFinal_11;
        decimal saldoInicial_12, totalCargos_12, totalAbonos_12, saldoFinal_12;

        /// <summary>
        /// Twelve per-period values kept separate from the four-amount groups above; no code
        /// relates MesActual_05 to SaldoInicial_05 or the other _05 amounts.
        /// </summary>
        decimal mesActual_01, mesActual_02, mesActual_03, mesActual_04, mesActual_05, mesActual_06, mesActual_07, mesActual_08, mesActual_09, mesActual_10, mesActual_11, mesActual_12;

        #region ContinuaGeter/Seters

        /// <summary>
        /// Public get/set pairs make every value visible to code that reads or writes properties by
        /// name, such as reflection or data binding; the private fields alone would not be.
        /// </summary>
        public long IdCuenta
        {
            get { return this.idCuenta; }              // gets
            set { this.idCuenta = value; }             // sets
        }

        public string CodigoAgrupador
        {
            get { return this.codigoAgrupador; }              // gets
            set { this.codigoAgrupador = value; }             // sets
        }

        public string Nombre
        {
            get { return this.nombre; }              // gets
            set { this.nombre = value; }             // sets
        }

        public string Codigo
        {
            get { return this.codigo; }              // gets
            set { this.codigo = value; }             // sets
        }

        public string IsNaturaleza
        {
            get { return this.isNaturaleza; }              // gets
            set { this.isNaturaleza = value; }             // sets
        }

        public string CodigoAgrupadorSat
        {
            get { return this.codigoAgrupadorSat; }              // gets
            set { this.codigoAgrupadorSat = value; }             // sets
        }

        public long TipoRubro
        {
            get { return this.tipoRubro; }              // gets
            set { this.tipoRubro = value; }             // sets
        }

        /// <summary>
        /// The _01 group: like all later groups, each setter stores the value as is, accepting
        /// negatives and any scale that decimal holds.
        /// </summary>
        public decimal SaldoInicial_01
        {
            get { return this.saldoInicial_01; }              // gets
            set { this.saldoInicial_01 = value; }             // sets
        }

        public decimal TotalCargos_01
        {
            get { return this.totalCargos_01; }              // gets
            set { this.totalCargos_01 = value; }             // sets
        }

        public decimal TotalAbonos_01
        {
            get { return this.totalAbonos_01; }              // gets
            set { this.totalAbonos_01 = value; }             // sets
        }

        /// <summary>
        /// Not derived from the other _01 amounts: with SaldoInicial_01 = 100, TotalCargos_01 = 30
        /// and TotalAbonos_01 = 10, this still reads 0 until something sets it, so a caller that
        /// changes one amount must keep this one consistent itself.
        /// </summary>
        public decimal SaldoFinal_01
        {
            get { return this.saldoFinal_01; }              // gets
            set { this.saldoFinal_01 = value; }             // sets
        }
        /// <summary>
        /// Second period: same four-property shape as _01, each backed by its own field, so copying
        /// one period into another means assigning all four.
        /// </summary>
        public decimal SaldoInicial_02
        {
            get { return this.saldoInicial_02; }              // gets
            set { this.saldoInicial_02 = value; }             // sets
        }

        public decimal TotalCargos_02
        {
            get { return this.totalCargos_02; }              // gets
            set { this.totalCargos_02 = value; }             // sets
        }

        public decimal TotalAbonos_02
        {
            get { return this.totalAbonos_02; }              // gets
            set { this.totalAbonos_02 = value; }             // sets
        }

        public decimal SaldoFinal_02
        {
            get { return this.saldoFinal_02; }              // gets
            set { this.saldoFinal_02 = value; }             // sets
        }

        /// <summary>
        /// Third period; decimal storage keeps amounts exact in base ten, so sums of these values
        /// do not pick up binary rounding.
        /// </summary>
        public decimal SaldoInicial_03
        {
            get { return this.saldoInicial_03; }              // gets
            set { this.saldoInicial_03 = value; }             // sets
        }

        public decimal TotalCargos_03
        {
            get { return this.totalCargos_03; }              // gets
            set { this.totalCargos_03 = value; }             // sets
        }

        public decimal TotalAbonos_03
        {
            get { return this.totalAbonos_03; }              // gets
            set { this.totalAbonos_03 = value; }             // sets
        }

        public decimal SaldoFinal_03
        {
            get { return this.saldoFinal_03; }              // gets
            set { this.saldoFinal_03 = value; }             // sets
        }

        /// <summary>
        /// Fourth period; like every group, these start at 0 on a new object and keep no history of
        /// earlier values once set.
        /// </summary>
        public decimal SaldoInicial_04
        {
            get { return this.saldoInicial_04; }              // gets
            set { this.saldoInicial_04 = value; }             // sets
        }

        public decimal TotalCargos_04
        {
            get { return this.totalCargos_04; }              // gets
            set { this.totalCargos_04 = value; }             // sets
        }

        public decimal TotalAbonos_04
        {
            get { return this.totalAbonos_04; }              // gets
            set { this.totalAbonos_04 = value; }             // sets
        }

        public decimal SaldoFinal_04
        {
            get { return this.saldoFinal_04; }              // gets
            set { this.saldoFinal_04 = value; }             // sets
        }

        /// <summary>
        /// Fifth period; the class has no indexer or array over periods, so reaching _05 from a
        /// month number needs a switch or a property lookup by name.
        /// </summary>
        public decimal SaldoInicial_05
        {
            get { return this.saldoInicial_05; }              // gets
            set { this.saldoInicial_05 = value; }             // sets
        }

        public decimal TotalCargos_05
        {
            get { return this.totalCargos_05; }              // gets
            set { this.totalCargos_05 = value; }             // sets
        }

        public decimal TotalAbonos_05
        {
            get { return this.totalAbonos_05; }              // gets
            set { this.totalAbonos_05 = value; }             // sets
        }

        public decimal SaldoFinal_05
        {
            get { return this.saldoFinal_05; }              // gets
            set { this.saldoFinal_05 = value; }             // sets
        }

        /// <summary>
        /// Sixth period; nothing ties SaldoInicial_06 to SaldoFinal_05, so carrying a balance
        /// forward is up to the caller.
        /// </summary>
        public decimal SaldoInicial_06
        {
            get { return this.saldoInicial_06; }              // gets
            set { this.saldoInicial_06 = value; }             // sets
        }

        public decimal TotalCargos_06
        {
            get { return this.totalCargos_06; }              // gets
            set { this.totalCargos_06 = value; }             // sets
        }

        public decimal TotalAbonos_06
        {
            get { return this.totalAbonos_06; }              // gets
            set { this.totalAbonos_06 = value; }             // sets
        }

        public decimal SaldoFinal_06
        {
            get { return this.saldoFinal_06; }              // gets
            set { this.saldoFinal_06 = value; }             // sets
        }

        /// <summary>
        /// Seventh period; these amounts are independent of every other suffix and of the MesActual
        /// values.
        /// </summary>
        public decimal SaldoInicial_07
        {
            get { return this.saldoInicial_07; }              // gets
            set { this.saldoInicial_07 = value; }             // sets
        }

        public decimal TotalCargos_07
        {
            get { return this.totalCargos_07; }              // gets
            set { this.totalCargos_07 = value; }             // sets
        }

        public decimal TotalAbonos_07
        {
            get { return this.totalAbonos_07; }              // gets
            set { this.totalAbonos_07 = value; }             // sets
        }

        public decimal SaldoFinal_07
        {
            get { return this.saldoFinal_07; }              // gets
            set { this.saldoFinal_07 = value; }             // sets
        }

        /// <summary>
        /// Eighth period; a 0 read here may mean either an unset field or a stored zero, since the
        /// class keeps no flag for which.
        /// </summary>
        public decimal SaldoInicial_08
        {
            get { return this.saldoInicial_08; }              // gets
            set { this.saldoInicial_08 = value; }             // sets
        }

        public decimal TotalCargos_08
        {
            get { return this.totalCargos_08; }              // gets
            set { this.totalCargos_08 = value; }             // sets
        }

        public decimal TotalAbonos_08
        {
            get { return this.totalAbonos_08; }              // gets
            set { this.totalAbonos_08 = value; }             // sets
        }

        public decimal SaldoFinal_08
        {
            get { return this.saldoFinal_08; }              // gets
            set { this.saldoFinal_08 = value; }             // sets
        }

        /// <summary>
        /// Ninth period; setters have no side effects, so the order in which the four _09 amounts
        /// are assigned does not matter.
        /// </summary>
        public decimal SaldoInicial_09
        {
            get { return this.saldoInicial_09; }              // gets
            set { this.saldoInicial_09 = value; }             // sets
        }

        public decimal TotalCargos_09
        {
            get { return this.totalCargos_09; }              // gets
            set { this.totalCargos_09 = value; }             // sets
        }

        public decimal TotalAbonos_09
        {
            get { return this.totalAbonos_09; }              // gets
            set { this.totalAbonos_09 = value; }             // sets
        }

        public decimal SaldoFinal_09
        {
            get { return this.saldoFinal_09; }              // gets
            set { this.saldoFinal_09 = value; }             // sets
        }

        /// <summary>
        /// Tenth period, with the same unchecked storage as the others.
        /// </summary>
        public decimal SaldoInicial_10
        {
            get { return this.saldoInicial_10; }              // gets
            set { this.saldoInicial_10 = value; }             // sets
        }

        public decimal TotalCargos_10
        {
            get { return this.totalCargos_10; }              // gets
            set { this.totalCargos_10 = value; }             // sets
        }

        public decimal TotalAbonos_10
        {
            get { return this.totalAbonos_10; }              // gets
            set { this.totalAbonos_10 = value; }             // sets
        }

        public decimal SaldoFinal_10
        {
            get { return this.saldoFinal_10; }              // gets
            set { this.saldoFinal_10 = value; }             // sets
        }

        /// <summary>
        /// Eleventh period; the object is mutable and has no locking, so code sharing one instance
        /// across threads must coordinate writes itself.
        /// </summary>
        public decimal SaldoInicial_11
        {
            get { return this.saldoInicial_11; }              // gets
            set { this.saldoInicial_11 = value; }             // sets
        }

        public decimal TotalCargos_11
        {
            get { return this.totalCargos_11; }              // gets
            set { this.totalCargos_11 = value; }             // sets
        }

        public decimal TotalAbonos_11
        {
            get { return this.totalAbonos_11; }              // gets
            set { this.totalAbonos_11 = value; }             // sets
        }

        public decimal SaldoFinal_11
        {
            get { return this.saldoFinal_11; }              // gets
            set { this.saldoFinal_11 = value; }             // sets
        }

        /// <summary>
        /// Twelfth and last period; there is no _13 or yearly total member, so any sum over the
        /// year is computed outside this class.
        /// </summary>
        public decimal SaldoInicial_12
        {
            get { return this.saldoInicial_12; }              // gets
            set { this.saldoInicial_12 = value; }             // sets
        }

        public decimal TotalCargos_12
        {
            get { return this.totalCargos_12; }              // gets
            set { this.totalCargos_12 = value; }             // sets
        }

        public decimal TotalAbonos_12
        {
            get { return this.totalAbonos_12; }              // gets
            set { this.totalAbonos_12 = value; }             // sets
        }

        public decimal SaldoFinal_12
        {
            get { return this.saldoFinal_12; }              // gets
            set { this.saldoFinal_12 = value; }             // sets
        }

        /// <summary>
        /// MesActual_01 through MesActual_12 follow: one decimal per suffix, stored and returned as
        /// given, reading 0 until set.
        /// </summary>
        public decimal MesActual_01
        {
            get { return this.mesActual_01; }              // gets
            set { this.mesActual_01 = value; }             // sets
        }

        public decimal MesActual_02
        {
            get { return this.mesActual_02; }              // gets
            set { this.mesActual_02 = value; }             // sets
        }

        public decimal MesActual_03
        {
            get { return this.mesActual_03; }              // gets
            set { this.mesActual_03 = value; }             // sets
        }

        public decimal MesActual_04
        {
            get { return this.mesActual_04; }              // gets
            set { this.mesActual_04 = value; }             // sets
        }

        public decimal MesActual_05
        {
            get { return this.mesActual_05; }              // gets
            set { this.mesActual_05 = value; }             // sets
        }

        public decimal MesActual_06
        {
            get { return this.mesActual_06; }              // gets
            set { this.mesActual_06 = value; }             // sets
        }

        public decimal MesActual_07
        {
            get { return this.mesActual_07; }              // gets
            set { this.mesActual_07 = value; }             // sets
        }

        public decimal MesActual_08
        {
            get { return this.mesActual_08; }              // gets
            set { this.mesActual_08 = value; }             // sets
        }

        public decimal MesActual_09
        {
            get { return this.mesActual_09; }              // gets
            set { this.mesActual_09 = value; }             // sets
        }

        public decimal MesActual_10
        {
            get { return this.mesActual_10; }              // gets
            set { this.mesActual_10 = value; }             // sets
        }

        public decimal MesActual_11
        {
            get { return this.mesActual_11; }              // gets
            set { this.mesActual_11 = value; }             // sets
        }

        /// <summary>
        /// Last member of the class; it defines no constructor, so every value starts at its type's
        /// default until assigned.
        /// </summary>
        public decimal MesActual_12
        {
            get { return this.mesActual_12; }              // gets
            set { this.mesActual_12 = value; }             // sets
        }

        #endregion
    }
}
