/*
 * Turns a DataRow into a Vw3Ppto whose CargarPresupuesto carries a codigo presupuestal, twelve
 * monthly amounts Ene to Dic, and a Suma. The row must contain every one of these columns, because
 * each is read by name without a Contains check.
 */
using brateVex.utils;
using System.Data;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Vw3Ppto : Behaviour<Vw3Ppto>
    {
        public CargarPresupuesto CargarPresupuesto;

        /// <summary>
        /// Returns a new instance and leaves this one untouched.
        /// </summary>
        public override Vw3Ppto BindEntityClass(DataRow row)
        {
            Vw3Ppto vw3ppto = new Vw3Ppto() { CargarPresupuesto = new CargarPresupuesto() };

            // The value is copied as text through ToString, so a DBNull value becomes an empty
            // string.
            vw3ppto.CargarPresupuesto.Codigopresupuestal = row["Codigopresupuestal"].ToString();
            // temp is reused for every column and each TryParse overwrites it. A failed parse,
            // such as "" from DBNull or text that is invalid in the current culture, leaves that
            // property as the new CargarPresupuesto had it. Under a culture that uses '.' as the
            // decimal separator, "1250.75" sets Ene to 1250.75.
            decimal temp = 0;
            if (decimal.TryParse(row["Ene"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Ene = temp;
            if (decimal.TryParse(row["Feb"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Feb = temp;
            if (decimal.TryParse(row["Mar"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Mar = temp;
            if (decimal.TryParse(row["Abr"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Abr = temp;
            if (decimal.TryParse(row["May"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.May = temp;
            if (decimal.TryParse(row["Jun"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Jun = temp;
            if (decimal.TryParse(row["Jul"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Jul = temp;
            if (decimal.TryParse(row["Ago"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Ago = temp;
            if (decimal.TryParse(row["Sep"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Sep = temp;
            if (decimal.TryParse(row["Oct"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Oct = temp;
            if (decimal.TryParse(row["Nov"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Nov = temp;
            if (decimal.TryParse(row["Dic"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Dic = temp;
            // Suma is read from the row, not computed from the twelve months, so it can differ
            // from their total.
            if (decimal.TryParse(row["Suma"].ToString(), out temp))
                vw3ppto.CargarPresupuesto.Suma = temp;

            
            return vw3ppto;
        }

    }
}
