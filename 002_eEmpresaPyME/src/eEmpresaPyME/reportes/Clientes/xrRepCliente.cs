using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Clientes
{
    /// <summary>
    /// Reporte de clientes (los de la ventana de clientes con deuda): una fila por cliente con su crédito y su
    /// deuda, y al pie la suma de las deudas. Sin encabezado, no lleva el logotipo ni los datos de la empresa.
    /// </summary>
    public class xrRepCliente : ReporteLista
    {
        public List<ClienteXpo> ListaCliente { get; set; }

        public xrRepCliente(string titulo, bool encabezado, UnitOfWork session) : base(titulo, session)
        {
            if (!encabezado) SinEncabezado();
            Columna("Cliente", "NombreCompleto", 2.2);
            Columna("RFC", "RFC", 1);
            Columna("Límite de crédito", "LimiteCredito", 0.9, "{0:c2}", TextAlignment.MiddleRight);
            Columna("Última compra", "FechaUltComp", 0.9, "{0:dd/MM/yyyy}", TextAlignment.MiddleCenter);
            Columna("Deuda", "DeudaAct", 0.9, "{0:c2}", TextAlignment.MiddleRight);
        }

        protected override void Llenar()
        {
            var clientes = ListaCliente ?? new List<ClienteXpo>();
            Secciones[0].Banda.DataSource = clientes;
            Total(Secciones[0], "Suma de la deuda de los clientes:", clientes.Sum(c => c.DeudaAct));
        }
    }
}
