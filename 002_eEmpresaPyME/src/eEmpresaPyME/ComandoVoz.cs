/*
 * Listens for a single spoken command in a small form. On load, a speech recognizer reads from the
 * default audio device using a grammar read from Customize\comandospyme.xml under the startup
 * folder, and the file is first written with a fixed word list if it is missing. The first
 * recognized word is stored in Comando and the form closes. Closing cancels any pending
 * recognition, and Escape or any setup failure closes the form with Comando left unset.
 */
using System;
using System.Data;
using System.IO;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;

namespace eEmpresaPyME
{
    public partial class ComandoVoz : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the load handler; stays null if setup fails before the assignment.
        /// </summary>
        private SpeechRecognitionEngine _dispositivoEntrada;

        /// <summary>
        /// Output read by the caller after the form closes; null unless a word was recognized.
        /// </summary>
        public string Comando { get; set; }

        public ComandoVoz()
        {
            InitializeComponent();
        }

        private void ComandoVozLoad(object sender, EventArgs e)
        {
            try
            {
                _dispositivoEntrada = new SpeechRecognitionEngine();
                _dispositivoEntrada.SetInputToDefaultAudioDevice();
                _dispositivoEntrada.LoadGrammar(GramaticaPyme());
                _dispositivoEntrada.SpeechRecognized += DispositivoEntradaSpeechRecognized;
                // Single mode stops after one recognized phrase, so at most one SpeechRecognized
                // event drives the close.
                _dispositivoEntrada.RecognizeAsync(RecognizeMode.Single);
            }
            catch (Exception)
            {
                Close();
            }
        }

        private void DispositivoEntradaSpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            // Takes only the first word of the phrase; items in the default grammar are all single
            // words.
            foreach (var word in e.Result.Words)
            {
                Comando = word.Text;
                Close();
                return;
            }
            // A result with no words still closes the form, leaving Comando unchanged.
            Close();
        }

        private void ComandoVozFormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels listening so no recognition completes after the form has closed.
            if (_dispositivoEntrada != null)
                _dispositivoEntrada.RecognizeAsyncCancel();
        }
        
        private Grammar GramaticaPyme()
        {
            // The Customize folder itself is not created here; if it is missing, Save throws and
            // the load handler closes the form.
            if (!File.Exists(Application.StartupPath + "\\Customize\\comandospyme.xml"))
            {
                StringBuilder str = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
                str.Append("<grammar version=\"1.0\" xml:lang=\"es-ES\"");
                str.Append(" xmlns=\"http://www.w3.org/2001/06/grammar\"");
                str.Append(" tag-format=\"semantics/1.0\" root=\"Main\">");
                str.Append("<rule id=\"Main\">");
                str.Append("<item>");
                str.Append("<ruleref uri=\"#Comandos\"/>");
                str.Append("</item>");
                str.Append("</rule>");
                str.Append("<rule id=\"Comandos\" scope=\"public\">");
                str.Append("<one-of>");
                str.Append("<item>factura</item>");
                str.Append("<item>facturar</item>");
                str.Append("<item>facturas</item>");
                str.Append("<item>ventas</item>");
                str.Append("<item>venta</item>");
                str.Append("<item>vender</item>");
                str.Append("<item>corte</item>");
                str.Append("<item>configuracion</item>");
                str.Append("<item>configurar</item>");
                str.Append("<item>pedidos</item>");
                str.Append("<item>productos</item>");
                str.Append("<item>producto</item>");
                str.Append("<item>servicio</item>");
                str.Append("<item>servicios</item>");
                str.Append("<item>proveedor</item>");
                str.Append("<item>proveedores</item>");
                str.Append("<item>cliente</item>");
                str.Append("<item>clientes</item>");
                str.Append("<item>usuario</item>");
                str.Append("<item>usuarios</item>");
                str.Append("<item>sucursal</item>");
                str.Append("<item>sucursales</item>");
                str.Append("<item>folio</item>");
                str.Append("<item>folios</item>");
                str.Append("<item>precio</item>");
                str.Append("<item>precios</item>");
                str.Append("<item>chat</item>");
                str.Append("</one-of>");
                str.Append("</rule>");
                str.Append("</grammar>");
                // Parsing the built text as XML rejects malformed grammar before it is written to
                // disk.
                var doc = new XmlDocument();
                var bytes = Encoding.UTF8.GetBytes(str.ToString());
                var memoryStream = new MemoryStream(bytes);
                doc.Load(memoryStream);
                doc.Save(Application.StartupPath + "\\Customize\\comandospyme.xml");
                memoryStream.Close();
            }

            // The grammar is always loaded from the file, so an edited file on disk replaces the
            // default word list.
            var gramatica = new Grammar(Application.StartupPath + "\\Customize\\comandospyme.xml");
            gramatica.Name = "comandopyme";
            return gramatica;
        }

        /// <summary>
        /// Works with KeyPreview enabled in the designer, so Escape reaches the form even while the
        /// picture control has focus.
        /// </summary>
        private void ComandoVozKeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
