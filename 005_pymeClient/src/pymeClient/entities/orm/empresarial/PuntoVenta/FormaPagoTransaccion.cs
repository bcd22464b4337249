/*
 * One payment form used in a transaction: the FormaPagoSat entry by id and navigation, a
 * description, the amount paid this way and an AplicaCfdi flag.
 */
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    public class FormaPagoTransaccion
    {
        public long IdFormaPagoTransaccion { get; set; }
        public long FormaPagoSatRefId { get; set; }
        public FormaPagoSat FormaPagoSat { get; set; }
        public string Descripcion { get; set; }
        public decimal Monto { get; set; }
        public bool AplicaCfdi { get; set; }
    }
}
