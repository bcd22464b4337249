/*
 * Defines one tax: its name, ImpuestoType, local flag, optional SAT rate-or-fee and factor-type
 * links, and the rate or fee that applies. It also has FechaRegistro, FechaModifico and
 * IsEliminado. ToString turns the applicable value into a display percentage.
 */
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.entities.orm.Interceptores;
using System;

namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    public class ImpuestoV2 : IInterceptores
    {
        public long IdImpuesto { get; set; }
        public string Nombre { get; set; }
        public ImpuestoType Tipo { get; set; }
        public bool IsLocal { get; set; }
        public long? TasaCuotaSatRefId { get; set; }
        public virtual TasaCuotaSat TasaCuotaSat { get; set; }
        public long? TipoFactorRefId { get; set; }
        public virtual TipoFactorSat TipoFactorSat { get; set; }
        public decimal? TasaAplicable { get; set; }
        public decimal? CuotaAplicable { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

        public override string ToString()
        {
            decimal valor = 0;
            // A positive CuotaAplicable overrides a positive TasaAplicable because it is checked
            // second; when neither is positive, the text shows 0. TasaAplicable 0.16 gives 16.00,
            // because decimal keeps the two decimal places.
            if(TasaAplicable.HasValue && TasaAplicable.Value > 0)
            {
                valor = TasaAplicable.Value * 100;
            }
            if (CuotaAplicable.HasValue && CuotaAplicable.Value > 0)
            {
                valor = CuotaAplicable.Value * 100;
            }
            return Nombre + " " + Tipo.ToString() +"(" + valor + ")";
        }
    }
}
