// Stand-in for the stamping service (PAC) and the licence (CODE-ID) service: the program that start.sh runs.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace SofiServer
{
    internal static class Program
    {
        /// <summary>
        /// SofiServer.exe puerto: serves on 127.0.0.1 at that port until the process is stopped.
        /// </summary>
        private static void Main(string[] args)
        {
            var ajustes = ConfigurationManager.AppSettings;
            var servidor = new ServidorSofi(int.Parse(args[0]), ajustes["CodeId"], ajustes["PasswordCodeId"])
            {
                CarpetaCorreo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ajustes["CarpetaCorreo"]),
                TimbresPorCliente = int.Parse(ajustes["TimbresPorCliente"])
            };
            servidor.Iniciar();
            Console.WriteLine("SofiServer escuchando en " + servidor.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
