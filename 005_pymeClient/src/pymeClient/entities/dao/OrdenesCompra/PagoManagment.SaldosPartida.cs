/*
 * Turns each row of a payments DataTable into a dynamic record, setting numeric columns only when
 * they parse and dropping rows whose PorPagar parses to zero or less. The ref arguments carry
 * state both ways. A supplied rfcUnico filters the result to that beneficiary and sums its
 * PorPagar into saldoPorRfcUnico. An empty rfcUnico is filled in when every kept row shares a
 * single RFC.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

namespace pymeClient.entities.dao.OrdenesCompra
{
    public partial class PagoManagment : brateVex.utils.Behaviour<Pago>
    {
        private List<dynamic> GetSaldosPagoPartidaDynamic(DataTable tablaDePagos, ref string rfcUnico, ref string razonSocialUnico, ref decimal? saldoPorRfcUnico)
        {
            var resultado = new List<dynamic>();
            var rfcs = new List<string>();
            var razonesSociales = new List<string>();
            foreach (DataRow row in tablaDePagos.Rows)
            {
                decimal importe;
                long numero;
                // An ExpandoObject lets a failed parse leave a property undefined instead of zero,
                // so later code must check for the key before reading it.
                dynamic parsedRow = new ExpandoObject();
                if (long.TryParse(row["OrdenCompra"].ToString(), out numero)) parsedRow.OrdenCompra = numero;
                parsedRow.Oc = row["Oc"].ToString();
                if (long.TryParse(row["Comprobante"].ToString(), out numero)) parsedRow.Comprobante = numero;
                parsedRow.Uuid = row["Uuid"].ToString();//string
                parsedRow.CodigoPresupuestal = row["CodigoPresupuestal"].ToString(); //string
                if (long.TryParse(row["IdComprobantePartida"].ToString(), out numero)) parsedRow.IdComprobantePartida = numero;
                if (decimal.TryParse(row["Importe"].ToString(), out importe)) parsedRow.Importe = importe;
                parsedRow.Op = row["OP"].ToString();

                //Requeridos de la tabla de pagos
                if (long.TryParse(row["OrdenPago"].ToString(), out numero)) parsedRow.OrdenPago = numero;
                if (decimal.TryParse(row["Pagado"].ToString(), out importe)) parsedRow.Pagado = importe;
                if (decimal.TryParse(row["PorPagar"].ToString(), out importe))
                {
                    parsedRow.PorPagar = importe;
                    // Runs only when PorPagar parses, so a row with a non-numeric PorPagar is kept
                    // without that property.
                    if (parsedRow.PorPagar <= 0) continue;
                }
                parsedRow.RfcBeneficiario = row["RfcBeneficiario"].ToString();
                parsedRow.RazonSocialBeneficiario = row["RazonSocialBeneficiario"].ToString();

                if (!string.IsNullOrEmpty(parsedRow.RfcBeneficiario))
                {
                    // The match ignores case and surrounding spaces. The total adds to any value
                    // passed in and starts from 0 only when it was null.
                    if (!string.IsNullOrEmpty(rfcUnico) && rfcUnico.Trim().ToLower().Equals(parsedRow.RfcBeneficiario.ToString().Trim().ToLower()))
                    {
                        if (!saldoPorRfcUnico.HasValue) saldoPorRfcUnico = 0;
                        // Reading a missing member of an ExpandoObject throws at runtime, so rows
                        // lacking PorPagar are left out of the sum.
                        if (((IDictionary<string, object>)parsedRow).ContainsKey("PorPagar"))
                            saldoPorRfcUnico += Decimal.Parse(parsedRow.PorPagar.ToString());
                    }
                    rfcs.Add(parsedRow.RfcBeneficiario);
                }
                if (!string.IsNullOrEmpty(parsedRow.RazonSocialBeneficiario))
                    razonesSociales.Add(parsedRow.RazonSocialBeneficiario);
                resultado.Add(parsedRow);
            }

            if (string.IsNullOrEmpty(rfcUnico))
            {
                // Distinct is case-sensitive here: RFCs ABC and ABC give one value and fill
                // rfcUnico, but ABC and abc give two and leave it empty.
                rfcs = rfcs.Distinct().ToList();
                razonesSociales = razonesSociales.Distinct().ToList();

                if (rfcs != null && rfcs.Count() == 1)
                {
                    rfcUnico = rfcs.FirstOrDefault();
                    razonSocialUnico = razonesSociales.FirstOrDefault();
                }
            }
            else
            {
                // Copied to a local because a ref parameter cannot be captured by the lambda
                // below.
                var rfc = rfcUnico;
                if (resultado != null)
                    resultado = resultado.Where(e => e.RfcBeneficiario.ToLower().Equals(rfc.ToLower())).ToList();
            }

            return resultado;
        }
    }
}
