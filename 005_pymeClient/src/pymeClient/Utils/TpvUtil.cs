using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.Utils
{
    public class TpvUtil
    {
        /// <summary>
        /// Obtiene el precio de venta del producto y calcula los impuestos del mismo
        /// </summary>
        /// <param name="item">El producto sobre el que se obtendrá el valor sumando los impuestos 
        /// y aplicando los descuentos a que hubo lugar</param>
        /// <param name="setNullImpuesto">Si se establece en true se establecerá en null el Impuesto
        /// que pertenece a cada ImpuestoAplicadoV2 ya que dicho impuesto se reemplazará por el TCHelper
        /// que es el mismo impuesto pero de tipo Item</param>
        public static decimal? CalcularPrecioVenta(ref ItemV2 item, bool setNullImpuesto = false)
        {
            // Rates here are percentages; 15 means 15% and is divided by 100.
            const int porcentajeDecimales = 100;
            decimal? valorTotal = null;
            if (item != null)
            {
                if (item.TasaDescuento != null)
                {
                    // With ValorUnitario 200 and TasaDescuento 10, DescuentoUnitario is 20. A null
                    // rate leaves any existing discount unchanged.
                    item.DescuentoUnitario = item.ValorUnitario * (item.TasaDescuento / (decimal)porcentajeDecimales);
                }

                // El precio de venta es el ValorUnitario menos el DescuentoUnitario.
                var precioVenta = item.ValorUnitario - (item.DescuentoUnitario ?? 0);
                // A null result comes only from a null item, or from a tax list whose entries are
                // neither Trasladado nor Retenido.
                if (item.ImpuestosAplicados != null && item.ImpuestosAplicados.Count > 0)
                {
                    foreach (ImpuestoAplicadoV2 impuestoAplicado in item.ImpuestosAplicados)
                    {
                        if (impuestoAplicado.Impuesto.TasaAplicable != null)
                        {
                            // TasaAplicable is used as a fraction, not a percentage: 0.16 on a
                            // price of 180 gives 28.8.
                            impuestoAplicado.ImpuestoUnitario = impuestoAplicado.Impuesto.TasaAplicable.Value * precioVenta;
                        }
                        else
                        {
                            // A fixed quota applies per unit, whatever the price; when both rate
                            // and quota are null, the earlier ImpuestoUnitario is kept.
                            if (impuestoAplicado.Impuesto.CuotaAplicable != null)
                            {
                                impuestoAplicado.ImpuestoUnitario = impuestoAplicado.Impuesto.CuotaAplicable.Value;
                            }
                        }
                        // Transferred taxes are added and withheld ones subtracted. Price 180 with
                        // 28.8 added and 18 withheld gives 190.8.
                        if (impuestoAplicado.Impuesto.Tipo == ImpuestoType.Trasladado) valorTotal = (valorTotal ?? precioVenta) + impuestoAplicado.ImpuestoUnitario;
                        else if (impuestoAplicado.Impuesto.Tipo == ImpuestoType.Retenido) valorTotal = (valorTotal ?? precioVenta) - impuestoAplicado.ImpuestoUnitario;
                        // Impuesto is cleared only after it has been read in this pass, so every
                        // tax is still counted.
                        if(setNullImpuesto) impuestoAplicado.Impuesto = null;
                    }
                }
                else
                {
                    valorTotal = precioVenta;
                }
            }
            return valorTotal;
        }
    }
}
