/*
 * Holds a file log entry for a purchase order, with its loan history kept in
 * _ListaHistoricobitacoraArchivos.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    public class BitacoraArchivo
    {
        /// <summary>
        /// Identificador de la tabla BitacoraArchivo
        /// </summary>
        public long IdBitacoraArchivo { get; set; }
        public long IdOrdenCompra { get; set; }
        public string Oc { get; set; }
        public string nRecepcion { get; set; }
        public string UbicacionArchivoOrigen { get; set; }
        public DateTime FechaRegistro { get; set; }
        public long IdUsuarioRegistro { get; set; }
        /// <summary>
        /// Read by isPendiente; a null list counts as no history.
        /// </summary>
        public List<historicobitacoraArchivo> _ListaHistoricobitacoraArchivos { get; set; }

        public bool isCapturada { get; set; }
        public string NombreUsuarioRegistroArchivo { get; set; }

        /// <summary>
        /// True when any history entry has a null FechaRetorno; a null or empty history gives
        /// false. The newest-first sort only changes which open entry is found first, not the
        /// result.
        /// </summary>
        public bool isPendiente
        {
            get
            {
                bool isPendiente = false;
                if (_ListaHistoricobitacoraArchivos != null)
                {
                    foreach (var item in _ListaHistoricobitacoraArchivos.OrderByDescending(x => x.FechaPrestamo))
                    {
                        if (item.FechaRetorno == null)
                        {
                            isPendiente = true;
                            break;
                        }
                    }
                }

                return isPendiente;
            }
        }
    }
}
