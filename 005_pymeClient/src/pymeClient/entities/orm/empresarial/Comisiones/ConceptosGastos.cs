/*
 * Holds one expense concept of a commission with the amount granted, days, daily rate and its list
 * of Comprobantes. TotalComprobado sums the validated, non-deleted vouchers, and SaldoFavor and
 * Reintegro split the gap between TotalOtorgado and that sum into an over-spend and an unspent
 * part, so at most one of them is non-zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.Comisiones
{
    [Obfuscation(Exclude = true)]
public    class ConceptosGastos
    {
        /// <summary>
        /// Starts with an empty voucher list; TotalComprobado calls Where on it without a null
        /// check, so setting it to null makes that property and both balances throw.
        /// </summary>
        public ConceptosGastos()
        {
            Comprobantes = new List<Comprobantes>();
        }
        public long IdConceptoGasto { get; set; }

        public long IdCatGasto { get; set; }

        public long IdComision { get; set; }

        /// <summary>
        /// Importe de dinero para la comision asiganda
        /// </summary>
        public decimal TotalOtorgado { get; set; }


        public decimal NumeroDias { get; set; }

        public decimal CuotaDiaria { get; set; }

        public bool IsComprobado { get; set; }

        public bool IsEliminado { get; set; }

        public long UsuarioRegistro { get; set; }

        public DateTime FechaRegistro { get; set; }

        public long UsuarioModifico { get; set; }
        
        
        public DateTime UltimaModificacion { get; set; }

        public string Observaciones { get; set; }

        public List<Comprobantes> Comprobantes { get; set; }

        /// <summary>
        /// Obtiene la suma del total comprobado
        /// </summary>
        public decimal TotalComprobado
        {
            get
            {
                return Comprobantes.Where(e => e.IsValidado && !e.IsEliminado).Sum(e => e.TotalComprobado);
            }
        }

        public CatGastos CatGasto { get; set; }


        public override string ToString()
        {
            // Days print with no decimals and both amounts as currency with four decimals in the
            // current culture.
            return String.Format("{0} No. Días:{1} Cuota diaria:{2} Total otorgado:{3}", Descripcion, NumeroDias.ToString("n0"), CuotaDiaria.ToString("c4"), TotalOtorgado.ToString("c4"));
        }

        public string Descripcion { get; set; }

        public bool IsSeleccionado { get; set; }

        public bool CheckComprobantesValidados()
        {
            bool allValid = false;
            if (Comprobantes != null)
            {
                int numComprobantes = Comprobantes.Count(a => !a.IsEliminado);
                int numComprobantesValidados = Comprobantes.Count(a => !a.IsEliminado && a.IsValidado);

                // True only when at least one voucher is not deleted and every such voucher is
                // validated; a null or empty list, or one holding only deleted vouchers, gives
                // false.
                allValid = numComprobantes > 0 && numComprobantes == numComprobantesValidados;

            }
            return allValid;
        }

        /// <summary>
        /// Obtiene el importe a favor del concepto de dietas
        /// </summary>
        public decimal SaldoFavor
        {
            get
            {
                decimal importe = 0;
                // E.g. granted 500 and validated 650 gives -150, returned as a balance in favour
                // of 150.
                importe = TotalOtorgado - TotalComprobado; ;

                if (importe < 0)
                    return Math.Abs(importe);
                else
                    return 0;
            }
        }

        /// <summary>
        /// Obtiene el importe de reintegro del concepto de gasto
        /// </summary>
        public decimal Reintegro
        {
            get
            {
                decimal importe = 0;
                // E.g. granted 500 and validated 400 gives 100 to return; an equal or over-spent
                // concept returns 0.
                importe = TotalOtorgado - TotalComprobado; ;

                if (importe > 0)
                    return importe;
                else
                    return 0;
            }
        }
    }
}
