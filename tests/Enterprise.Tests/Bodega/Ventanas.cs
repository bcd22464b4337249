using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Enterprise.Tests.Bodega
{
    /// <summary>
    /// Drives the forms as a user would, under Xvfb: waits while their workers run (pumping the messages that bring
    /// the workers' results back) and answers the message boxes they raise, keeping each box's text; any other dialog
    /// is noted and closed.
    /// </summary>
    internal sealed class Ventanas : IDisposable
    {
        private static readonly FieldInfo TextoMensaje = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Queue<DialogResult> _respuestas;
        // The boxes and dialogs met (with the answer each box gets), and those whose answer is queued or running.
        private readonly Dictionary<Form, DialogResult> _anotadas = new Dictionary<Form, DialogResult>();
        private readonly HashSet<Form> _enCurso = new HashSet<Form>();
        private readonly List<Form> _previas = Application.OpenForms.Cast<Form>().ToList();

        static Ventanas()
        {
            // An exception that a window's message handling leaves unhandled (such as a paint that libgdiplus refuses)
            // makes Mono print it and end the message loop; Windows lets the user continue. It is printed, and the run
            // goes on.
            Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
        }

        /// <summary>Message boxes are answered in turn with the answers given, then with Yes/OK.</summary>
        public Ventanas(params DialogResult[] respuestas)
        {
            _respuestas = new Queue<DialogResult>(respuestas);
            _timer.Tick += (s, e) => Responde();
            _timer.Start();
        }

        /// <summary>A dialog that the test itself fills in and closes (true when it took it); the others are closed.</summary>
        public Func<Form, bool> Dialogo { get; set; }

        /// <summary>The texts of the message boxes answered, in order.</summary>
        public List<string> Mensajes { get; } = new List<string>();

        /// <summary>The dialogs that the test drives itself: they are left open.</summary>
        public Predicate<Form> Propias { get; set; } = f => false;

        private void Responde()
        {
            foreach (var caja in Abiertas(f => f.GetType().Name == "MessageBoxForm"))
            {
                DialogResult respuesta;
                if (!_anotadas.TryGetValue(caja, out respuesta))
                {
                    Mensajes.Add((string)TextoMensaje.GetValue(caja));
                    respuesta = _respuestas.Count > 0 ? _respuestas.Dequeue() : DialogResult.Yes;
                    _anotadas.Add(caja, respuesta);
                }
                var botones = caja.Controls.OfType<Button>().ToList();
                var boton = botones.FirstOrDefault(b => b.DialogResult == respuesta) ?? botones.FirstOrDefault(b => b.DialogResult == DialogResult.OK)
                    ?? botones.First();
                Atiende(caja, boton.PerformClick);
            }
            // Any other window opened as a dialog is unexpected here: it is noted and closed, so the test goes on.
            foreach (var ventana in Abiertas(f => f.Modal && f.GetType().Name != "MessageBoxForm" && !Propias(f)))
            {
                // A dialog that the test fills in itself is offered to it on each tick while it stays open.
                if (Dialogo != null && Dialogo(ventana)) continue;
                if (!_anotadas.ContainsKey(ventana))
                {
                    Mensajes.Add("Ventana: " + ventana.GetType().Name + " " + ventana.Text);
                    _anotadas.Add(ventana, DialogResult.None);
                }
                Atiende(ventana, ventana.Close);
            }
        }

        /// <summary>The open windows of every thread (a copy: a worker's box may open or close meanwhile).</summary>
        private static List<Form> Abiertas()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().Where(f => f.IsHandleCreated && !f.IsDisposed).ToList();
            }
            catch (InvalidOperationException)
            {
                return new List<Form>();
            }
        }

        /// <summary>Closes each dialog and box still open, on its own thread.</summary>
        private static void CierraDialogos()
        {
            foreach (var ventana in Abiertas().Where(f => f.Modal))
            {
                try
                {
                    ventana.BeginInvoke((Action)ventana.Close);
                }
                catch (Exception e) when (e is InvalidOperationException || e is ObjectDisposedException)
                {
                }
            }
        }

        private List<Form> Abiertas(Func<Form, bool> cuales)
        {
            List<Form> abiertas;
            try
            {
                abiertas = Application.OpenForms.Cast<Form>().ToList();
            }
            catch (InvalidOperationException)
            {
                // A worker's thread opened or closed a window meanwhile: the next tick looks again.
                return new List<Form>();
            }
            lock (_enCurso)
                return abiertas.Where(f => f.IsHandleCreated && !_enCurso.Contains(f) && cuales(f)).ToList();
        }

        /// <summary>
        /// Answers after this tick, on the window's own thread, as a click would; meanwhile the window is left alone (a
        /// box that its closing raises is answered by the next ticks), and while it stays open it is answered again.
        /// </summary>
        private void Atiende(Form ventana, Action respuesta)
        {
            lock (_enCurso) _enCurso.Add(ventana);
            ventana.BeginInvoke((Action)(() =>
            {
                try
                {
                    respuesta();
                }
                finally
                {
                    lock (_enCurso) _enCurso.Remove(ventana);
                }
            }));
        }

        /// <summary>Pumps messages until the condition holds (or fails after the time limit).</summary>
        public static void Espera(Func<bool> condicion, int segundos = 60)
        {
            var limite = DateTime.Now.AddSeconds(segundos);
            // Past the limit, the dialogs that hold the test in a loop of their own (a box nobody answers) are closed
            // from another thread, every second, until the wait gets control back and fails.
            using (new System.Threading.Timer(s => CierraDialogos(), null, segundos * 1000, 1000))
            {
                while (!condicion())
                {
                    if (DateTime.Now > limite) throw new TimeoutException("La ventana no terminó a tiempo.");
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            Application.DoEvents();
        }

        /// <summary>A private member of a form (its controls and state are private, as the designer leaves them).</summary>
        public static T Campo<T>(object forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        public static void Asigna(object forma, string nombre, object valor)
        {
            forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(forma, valor);
        }

        /// <summary>Runs a private handler of a form, as its control's event would.</summary>
        public static void Invoca(object forma, string metodo, params object[] argumentos)
        {
            forma.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, argumentos);
        }

        /// <summary>
        /// The windows that the forms opened meanwhile and left open (such as a report's preview) are closed, as the
        /// user closes them, before the next test: an open window lets the program show its error boxes.
        /// </summary>
        public void Dispose()
        {
            foreach (var ventana in Application.OpenForms.Cast<Form>().Except(_previas).Where(f => !f.Modal).ToList())
                ventana.Close();
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
