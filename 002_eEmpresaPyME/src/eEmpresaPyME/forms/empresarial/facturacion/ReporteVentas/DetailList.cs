using System.Collections.Generic;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    /// <summary>
    /// Lista de los renglones de un catálogo que se muestran en detalle (la factura global la usa para los usos
    /// de CFDI antes de cargarlos).
    /// </summary>
    public class DetailList<T> : List<T>
    {
    }
}
