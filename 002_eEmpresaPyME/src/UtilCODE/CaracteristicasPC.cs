using System;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;

namespace UtilCODE
{
    /// <summary>
    /// Datos que identifican al equipo en que corre el programa (nombre, MAC e identificador del procesador).
    /// </summary>
    public static class CaracteristicasPC
    {
        public static string ObtenerNombrePC()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// MAC de la primera tarjeta de red activa que no es la interfaz local; vacío si no hay.
        /// </summary>
        public static string ObtenerMacAddress()
        {
            var tarjeta = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            return tarjeta == null ? string.Empty : tarjeta.GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// ProcessorId de WMI; vacío donde WMI no lo da (fuera de Windows).
        /// </summary>
        public static string ObtenerIdProcesador()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor"))
                    foreach (ManagementBaseObject procesador in searcher.Get())
                        return Convert.ToString(procesador["ProcessorId"]);
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
    }
}
