#region Directives

using System.Collections.Generic;

#endregion Directives

namespace pymeClient.BussinessObjects.CobrosProgramados
{
    /// <summary>
    /// Clase para soportar la obtención de los clientes y prospectos del Resumen de cobros.
    /// </summary>
    public class ObjClienteDeuda
    {
        private long idCliente;
        /// <summary>
        /// Obtiene o establece el identificador del cliente.
        /// </summary>
        public long IdCliente
        {
            // IdCliente may refer to either a customer or a prospect, since both are loaded into
            // this class.
            get { return idCliente; }
            set { idCliente = value; }
        }
        private string rfc;
        /// <summary>
        /// Obtiene o establece el Rfc del cliente.
        /// </summary>
        public string Rfc
        {
            get { return rfc; }
            set { rfc = value; }
        }
        private string razonSocial;
        /// <summary>
        /// Obtiene o establece la razón social del cliente.
        /// </summary>
        public string RazonSocial
        {
            get { return razonSocial; }
            set { razonSocial = value; }
        }
        private string codigoCte;
        /// <summary>
        /// Obtiene o establece el código del cliente.
        /// </summary>
        public string CodigoCte
        {
            get { return codigoCte; }
            set { codigoCte = value; }
        }
        private decimal montoDeuda;
        /// <summary>
        /// Obtiene o establece el monto de la deuda.
        /// </summary>
        public decimal MontoDeuda
        {
            // MontoDeuda is stored as set. It is not summed from ListaCobroMaster, so the two may
            // differ if updated separately.
            get { return montoDeuda; }
            set { montoDeuda = value; }
        }
        private List<ObjCobroMaster> listaCobroMaster;
        /// <summary>
        /// Obtiene o establece la lista de cobros.
        /// </summary>
        public List<ObjCobroMaster> ListaCobroMaster
        {
            // The list is null until assigned, so callers must check it before iterating.
            get { return listaCobroMaster; }
            set { listaCobroMaster = value; }
        }
    }
}
