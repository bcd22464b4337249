/*
 * Activates the company's Code account on this machine. It checks the credentials, finds the
 * company among the account's clients by RFC, reuses or creates a device id, and registers the
 * device. It returns a CodeAuth carrying the authorized features and payment validity, and each
 * step fills a field of that object that the next step uses.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using DrateLin.SofiCOnecta.Rest;
using pymeClient.Brokers.Rest.Auth;
using pymeClient.Brokers.Rest.Cfdi;
using pymeClient.Brokers.Rest.Devices;

namespace pymeClient.Brokers.Rest
{
    /// <summary>
    /// Activación de la cuenta Code (CODE-ID) de la empresa: busca la empresa por su RFC entre las de la
    /// cuenta y registra este equipo; el proveedor responde las funcionalidades autorizadas y su vigencia.
    /// Los rechazos del proveedor llegan como ExceptionSofiApi con su código.
    /// </summary>
    public static class DrateLinSessionApi
    {
        public static CodeAuth AutenticarCodeId(string codeId, string passwordCodeId, string rfcEmpresa)
        {
            var auth = new CodeAuth { CodeId = codeId, PasswordCodeId = passwordCodeId };
            // Checked before any network call; code -3 means missing credentials, while -1 below
            // means an unknown RFC.
            if (string.IsNullOrEmpty(codeId) || string.IsNullOrEmpty(passwordCodeId))
                throw new ExceptionSofiApi("No dispone de un code-id para poder procesar la operación por favor solicitelo con su proveedor.", -3);

            // The null-conditional lets a null client list fall through to the not-registered
            // error; RFC matching ignores case, and the first match wins.
            var empresa = DrateLinApiClient.ObtenerClientesCodeId(auth)?
                .FirstOrDefault(c => string.Equals(c.Rfc, rfcEmpresa, StringComparison.OrdinalIgnoreCase));
            if (empresa == null)
                throw new ExceptionSofiApi(string.Format("La empresa con RFC {0} no está registrada en su cuenta Code.", rfcEmpresa), -1);
            auth.UiddCliente = empresa.UuidCliente.ToString();

            var anterior = global::entities.orm.empresarial.EmpresaSingleton.Configuracion?.CodeAuth;
            // Reusing the stored device id keeps repeated activations on one machine as a single
            // device; a new GUID is made only when none is stored.
            auth.UuidEquipo = !string.IsNullOrEmpty(anterior?.UuidEquipo) ? anterior.UuidEquipo : Guid.NewGuid().ToString();

            var equipo = DrateLinApiClient.RegistrarEquipoCodeId(auth, new ControlEquipoRequest
            {
                ClienteUuid = auth.UiddCliente,
                UuidEquipo = auth.UuidEquipo,
                NombreEquipo = Environment.MachineName,
                SistemaOperativo = Environment.OSVersion.ToString(),
                MacEquipo = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .FirstOrDefault(m => !string.IsNullOrEmpty(m))
            });
            auth.FuncionalidadesAutorizadas = equipo.FuncionalidadesAutorizadas;
            auth.VigenciaReferenciaPago = equipo.VigenciaReferenciaPago;
            auth.LastAuthDate = DateTime.Now;
            return auth;
        }
    }
}
