/*
 * Exception carrying a numeric code in HResult, read back through Codigo. Two static helpers turn
 * failed replies into it and always throw. The codes used across these files are -1 for generic
 * failures, -2 for connection errors, -5 when no detail came back and -6 for invalid input. A
 * server code parsed from the body is used when there is one.
 */
using Newtonsoft.Json;
using System;
using System.Net.Sockets;


namespace DrateLin.SofiCOnecta.Rest
{
    public class ExceptionSofiApi : Exception
    {
        public ExceptionSofiApi(string message, int codigo) : base(message)
        {
            base.HResult = codigo;
        }

        public ExceptionSofiApi(string message, int codigo, Exception innerException) : base(message, innerException)
        {
            base.HResult = codigo;
        }

        public int Codigo => base.HResult;

        #region generate exception
        /// <summary>
        /// Prefers the JSON "error" field and otherwise uses the raw body. It splits on '=' and
        /// uses a numeric first piece as the code. For example, "301=Bad seal" gives message "Bad
        /// seal" and code 301. With "301=a=b", only "a" becomes the message. A non-numeric first
        /// piece or a body with no '=' gives the whole text with code -1, and an empty body gives
        /// -5.
        /// </summary>
        public static void InterpretaInternalServerError(string resultContent)
        {
            if (!string.IsNullOrEmpty(resultContent))
            {
                try
                {
                    var err = JsonConvert.DeserializeObject<JsonErrorAdapter>(resultContent);
                    resultContent = !string.IsNullOrEmpty(err?.error) ? err.error : resultContent;
                }
                catch (Exception ex)
                {
                    // A body that is not JSON lands here. The error is printed and the raw text is
                    // kept as the message.
                    Console.WriteLine(ex);
                }

                int codigo = 0;
                var datosMensaje = resultContent.Trim().Split('=');
                if (datosMensaje.Length >= 2)
                {
                    var esCodigo = int.TryParse(datosMensaje[0], out codigo);
                    if (esCodigo)
                        throw new ExceptionSofiApi(datosMensaje[1], codigo);

                    throw new ExceptionSofiApi(resultContent, -1);

                }

                throw new ExceptionSofiApi(resultContent, -1);


            }

            throw new ExceptionSofiApi("La respuesta por parte del servidor no devolvió respuesta detallada del error que se produjo", -5);
        }

        /// <summary>
        /// Walks the inner-exception chain and, on the first SocketException found, throws code -2
        /// wrapping it. Otherwise it throws ae's message with code -1.
        /// </summary>
        public static void HandleException(AggregateException ae)
        {
            var innerExc = ae.InnerException;
            while (innerExc != null)
            {
                innerExc = innerExc.InnerException;

                if (innerExc is SocketException)
                    throw new ExceptionSofiApi($"Sucedió un error de conexión con el proveedor de servicios API: {innerExc.Message}",
                        -2,
                        innerExc);
            }
            throw new ExceptionSofiApi(ae.Message, -1, ae);
        }
        #endregion
        /// <summary>
        /// Maps only the "error" key of a JSON error body.
        /// </summary>
        private class JsonErrorAdapter
        {
            public string error { get; set; }

        }
    }
}
