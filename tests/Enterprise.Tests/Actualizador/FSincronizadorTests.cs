using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Torrivia.ActualizadorLibrerias;
using UpdateService;
using Xunit;

namespace Enterprise.Tests.Actualizador
{
    /// <summary>
    /// FSincronizador as a host program opens it: the dialog asks the update service stand-in
    /// (stubs/UpdateService, at the address of the settings) for distribution 1013, downloads, checks
    /// and closes itself. The program folder is a temporary folder (PathRaiz).
    /// </summary>
    public class FSincronizadorTests : IDisposable
    {
        private readonly string _carpeta = Path.Combine(Path.GetTempPath(), "test_actualizador_" + Guid.NewGuid().ToString("N"));
        private readonly string _raiz;
        private readonly ServidorActualizaciones _servidor;

        public FSincronizadorTests()
        {
            _raiz = Path.Combine(_carpeta, "programa");
            Directory.CreateDirectory(_raiz);
            Directory.CreateDirectory(Path.Combine(_carpeta, "servidor", "1013"));
            File.WriteAllText(Path.Combine(_carpeta, "servidor", "1013", "LibA.dll"), "libreria A v2");
            File.WriteAllText(Path.Combine(_carpeta, "servidor", "1013", "LibB.dll"), "libreria B v2");
            Directory.CreateDirectory(Path.Combine(_carpeta, "servidor", "extra"));
            File.WriteAllText(Path.Combine(_carpeta, "servidor", "extra", "LibC.dll"), "libreria C v2");
            Bitacora.UbicacionBitacora = Path.Combine(_raiz, "bitacoraSincronizador.txt");
            var puerto = new Uri(ConfigurationManager.AppSettings["UrlServiciosActualizacion"]).Port;
            _servidor = new ServidorActualizaciones(Path.Combine(_carpeta, "servidor"), puerto);
            _servidor.Iniciar();
        }

        public void Dispose()
        {
            _servidor.Dispose();
            Directory.Delete(_carpeta, true);
        }

        private FSincronizador Sincronizar(List<ArchivoDescargar> listaCaller)
        {
            var sincronizador = new FSincronizador(listaCaller, 1013) { PathRaiz = _raiz + @"\" };
            Exception error = null;
            var hilo = new Thread(() =>
            {
                try { sincronizador.ShowDialog(); }
                catch (Exception ex) { error = ex; }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            Assert.True(hilo.Join(TimeSpan.FromSeconds(120)), "El sincronizador no se cerró.");
            if (error != null) throw error;
            return sincronizador;
        }

        [Fact]
        public void UpdateOfTwoLibrariesLandsThemInTheProgramFolder()
        {
            File.WriteAllText(Path.Combine(_raiz, "LibA.dll"), "libreria A v1");

            var sincronizador = Sincronizar(new List<ArchivoDescargar>());

            Assert.True(sincronizador.LibreriasConsistentes);
            Assert.Equal(string.Empty, sincronizador.MensajeResultado);
            Assert.Equal("libreria A v2", File.ReadAllText(Path.Combine(_raiz, "LibA.dll")));
            Assert.Equal("libreria B v2", File.ReadAllText(Path.Combine(_raiz, "LibB.dll")));
        }

        /// <summary>
        /// A file of the caller's list whose download has another MD5 than the one the list gives is
        /// reported, and it holds back the copy of every downloaded file.
        /// </summary>
        [Fact]
        public void FileWithAnotherMd5IsReportedAndNothingIsCopied()
        {
            var listaCaller = new List<ArchivoDescargar>
            {
                new ArchivoDescargar { Uri = new Uri(_servidor.UrlDescargas + "extra/LibC.dll"), Md5Checksum = "00000000000000000000000000000000" }
            };

            var sincronizador = Sincronizar(listaCaller);

            // The dialog's thread here has no WinForms context, so its worker may close it a second time from another
            // thread while the check runs: the line is looked for, not the whole text.
            Assert.Contains("Archivo de libreria [LibC.dll] es una version anterior (Actualización)." + Environment.NewLine, sincronizador.MensajeResultado);
            Assert.Contains("Libreria [LibC.dll] no coincide md5[", File.ReadAllText(Bitacora.UbicacionBitacora));
            Assert.True(sincronizador.LibreriasConsistentes);
            Assert.False(File.Exists(Path.Combine(_raiz, "LibA.dll")));
            Assert.False(File.Exists(Path.Combine(_raiz, "LibC.dll")));
        }
    }
}
