/*
 * Runs the FSincronizador dialog with an empty file list and a distribution version, then prints
 * its three results once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Torrivia.ActualizadorLibrerias;

namespace ActualizadorEjemplo
{
    /// <summary>
    /// Actualiza las librerías de la carpeta del programa con FSincronizador y muestra el resultado.
    /// Uso: ActualizadorEjemplo.exe [versionDistribucion]
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // With no argument the version is 1013; a non-numeric one makes int.Parse throw before
            // any window opens.
            var versionDistribucion = args.Length > 0 ? int.Parse(args[0]) : 1013;
            Application.EnableVisualStyles();
            using (var sincronizador = new FSincronizador(new List<ArchivoDescargar>(), versionDistribucion, true, true))
            {
                sincronizador.ShowDialog();
                // Results are read after ShowDialog returns and before the using block disposes
                // the dialog.
                Console.WriteLine("LibreriasConsistentes: " + sincronizador.LibreriasConsistentes);
                Console.WriteLine("ClaveActualizacion: " + sincronizador.ClaveActualizacion);
                Console.WriteLine("MensajeResultado: " + sincronizador.MensajeResultado);
            }
        }
    }
}
