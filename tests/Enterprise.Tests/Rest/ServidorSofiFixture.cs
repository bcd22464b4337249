/*
 * Starts one in-process stamping server for the whole SofiServer collection and stops it on
 * Dispose; the collection definition makes xUnit share that single instance among all test classes
 * in the collection.
 */
using System;
using System.Configuration;
using SofiServer;
using Xunit;

namespace Enterprise.Tests.Rest
{
    /// <summary>
    /// The stamping stand-in, started in-process on the port of the tests' DrateLinApiUrl setting.
    /// </summary>
    public class ServidorSofiFixture : IDisposable
    {
        public const string CodeId = "pruebas-rest";
        public const string PasswordCodeId = "clave-rest";

        /// <summary>
        /// Read from the DrateLinApiUrl app setting; the clients call this address and the server
        /// listens on its port, so the setting must hold an absolute URI.
        /// </summary>
        public string Url { get; } = ConfigurationManager.AppSettings["DrateLinApiUrl"];

        public ServidorSofi Servidor { get; }

        public ServidorSofiFixture()
        {
            // Only the port is taken from Url, and the server is given the same CodeId and
            // PasswordCodeId pair that the clients send.
            Servidor = new ServidorSofi(new Uri(Url).Port, CodeId, PasswordCodeId);
            Servidor.Iniciar();
        }

        public void Dispose()
        {
            Servidor.Dispose();
        }
    }

    [CollectionDefinition("SofiServer")]
    public class ServidorSofiColeccion : ICollectionFixture<ServidorSofiFixture>
    {
    }
}
