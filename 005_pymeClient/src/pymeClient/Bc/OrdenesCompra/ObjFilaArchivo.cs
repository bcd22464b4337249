using System;
using System.Collections.Generic;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

namespace pymeClient.Bc.OrdenesCompra
{
    /// <summary>
    /// One spreadsheet row of a purchase order with its payment data, plus what the system builds
    /// from it: the payments to make and the registered order.
    /// </summary>
    public class ObjFilaArchivo
    {
        /// <summary>
        /// Numero De Fila
        /// </summary>
        public int NumFila { get; set; }
        /// <summary>
        /// Fecha Del Sello
        /// </summary>
        public DateTime FechaSello { get; set; }
        /// <summary>
        /// Tipo De Pago
        /// </summary>
        public string TipoPago { get; set; }
        /// <summary>
        /// Beneficiario
        /// </summary>
        public String Beneficiario { get; set; }
        /// <summary>
        /// Fecha De Aprobacion
        /// </summary>
        public DateTime FechaAprobacion { get; set; }
        public String TipoRecurso { get; set; }
        /// <summary>
        /// Línea
        /// </summary>
        public int Linea { get; set; }
        public string Partida { get; set; }
        public string Organizacion { get; set; }
        public string Funcion { get; set; }
        public string Eje { get; set; }
        public string ProgSec { get; set; }
        public string Modalidad { get; set; }
        public string ProgPptal { get; set; }
        public string BenefPpttal { get; set; }
        public string Fuente { get; set; }
        public decimal ImporteTotal { get; set; }

        /// <summary>
        /// Text columns are kept as read from the file; only dates, amounts and the row and line
        /// numbers are typed.
        /// </summary>
        public string OP { get; set; }
        public string Concepto { get; set; }
        public string OC { get; set; }
        public string Recepcion { get; set; }
        public DateTime FechaLote { get; set; }
        public decimal ImportePagado { get; set; }
        public decimal ImportePendientePago { get; set; }
        public string Transferencia { get; set; }
        /// <summary>
        /// Unlike the other dates this one is a string, so a blank or non-date cell can be held
        /// here without failing the row.
        /// </summary>
        public string FechaTransferencia { get; set; }
        public DateTime FechaPago { get; set; }
        public string Dsp { get; set; }
        public string Rpai { get; set; }
        public string TipoAdquisicion { get; set; }
        public string Contrato { get; set; }
        public string Fianza { get; set; }
        public string Acuerdo { get; set; }
        public string BeneficiarioDos { get; set; }
        /// <summary>
        /// Whether the row passed validation; when false, DescripcionError says which fields
        /// failed.
        /// </summary>
        public bool Valida { get; set; }
        public string CodigoContabilidad { get; set; }

        /// <summary>
        /// Pagos Que Va A Realizar El Sistema
        /// </summary>
        public List<Pago> Pagos { get; set; }
        /// <summary>
        /// Orden De Compra Generada
        /// </summary>
        public OrdenCompra OcRegistrada { get; set; }

        /// <summary>
        /// Zero when Pagos was never assigned, so callers can read the count without a null check.
        /// </summary>
        public int NumPagos
        {
            get
            {
                int numPagos = 0;
                if (Pagos != null)
                {
                    numPagos = Pagos.Count;
                }
                return numPagos;
            }
        }

        /// <summary>
        /// Descripcion, Del Error Donde Se Muestran, O El Nombre De Los Campos Que Tienen Error
        /// </summary>
        public string DescripcionError { get; set; }
    }
}
