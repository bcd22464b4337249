/*
 * Builds a client's credential as a list of label and value pairs, under a title made of a fixed
 * heading plus the company name. The constructor keeps the client, and Llenar reads it only when
 * the report fills.
 */
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Clientes
{
    /// <summary>
    /// Credencial de un cliente de la empresa: su número, nombre, RFC, correo y crédito.
    /// </summary>
    public class xrCredencialCliente : ReporteLista
    {
        private readonly ClienteXpo _cliente;

        /// <summary>
        /// A null client passes a null session to the base. So does a client whose Session is not a
        /// UnitOfWork, because the cast uses as.
        /// </summary>
        public xrCredencialCliente(ClienteXpo clienteXpo, string empresa) : base("CREDENCIAL DE CLIENTE\n" + empresa, clienteXpo != null ? clienteXpo.Session as DevExpress.Xpo.UnitOfWork : null)
        {
            _cliente = clienteXpo;
        }

        protected override void Llenar()
        {
            Dato("No. de cliente:", _cliente.IdPersona.ToString());
            Dato("Nombre:", _cliente.NombreCompleto);
            Dato("RFC:", _cliente.RFC);
            Dato("Correo:", _cliente.CorreoElectronico);
            Dato("Límite de crédito:", _cliente.LimiteCredito.ToString("c2"));
            Dato("Cliente desde:", _cliente.FechaReg.ToString("dd/MM/yyyy"));
        }
    }
}
