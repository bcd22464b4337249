using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using entities.orm.empresarial;
using Utility;

namespace pymeClientPerformance.utilsStandalone
{
    /// <summary>
    /// Manejo de excepciones de la capa de negocio: registra la excepción en la bitácora, la muestra al
    /// usuario cuando se pide y hay ventanas del programa abiertas, y la vuelve a lanzar cuando el
    /// llamador lo pide (isThrowable, returnException o throwException).
    /// </summary>
    public static class ExceptionUtilKernel
    {
        public static void HandleKernelException(this Exception ex, bool autoHandleException = false,
            bool showMessageBox = false, bool isThrowable = false, bool returnException = false,
            bool showGeneralMessage = false, bool throwException = false, bool isLocked = false,
            bool show = false, bool inThread = false, bool reposrtInLogInfo = true)
        {
            if (ex == null) return;
            if (reposrtInLogInfo)
                EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, ex.GetType().Name, ex.Message, ex);
            if ((showMessageBox || showGeneralMessage || show) && Application.OpenForms.Count > 0)
            {
                string mensaje = showGeneralMessage
                    ? "Ocurrió un error inesperado, por favor intente de nuevo."
                    : ex.Message;
                // From a worker, the box is shown on the thread of the program's windows (and the worker waits for it):
                // under Mono a second thread's message loop races with that thread over the windows it repaints. There the
                // box's owner is a window of its own: the program's windows go on meanwhile, and one that closes under the
                // box would take it off the screen.
                Action<IWin32Window> muestra =
                    dueno => MessageBox.Show(dueno, mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                var ventana = Application.OpenForms[Application.OpenForms.Count - 1];
                if (ventana.InvokeRequired) ventana.Invoke((Action)(() => { using (var dueno = new Form()) muestra(dueno); }));
                else muestra(null);
            }
            if (isThrowable || returnException || throwException)
                ExceptionDispatchInfo.Capture(ex).Throw();
        }
    }
}
