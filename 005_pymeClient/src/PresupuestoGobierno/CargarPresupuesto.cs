using System;
using System.Reflection;
using System.Data.SqlClient;

using pymeClient;
using brateVex.utils;
using MySql.Data.MySqlClient;

namespace PresupuestoGobierno
{
    /// <summary>
    /// A flat row used to load a budget. It holds one amount per month plus an annual total, and
    /// the foreign keys are kept as raw ids.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class CargarPresupuesto : IDisposable
    {
        /// <summary>
        /// Código Presupuestal
        /// </summary>
        public string Codigopresupuestal { get; set; }
        /// <summary>
        /// Clave Partida Prespuestal
        /// </summary>
        public string ClavePartidaPresupuestal { get; set; }
        /// <summary>
        /// Nombre Partida Prespuestal
        /// </summary>
        public string NombrePartidaPresupuestal { get; set; }
        /// <summary>
        /// Enero
        /// </summary>
        public decimal Ene { get; set; }
        /// <summary>
        /// Febrero
        /// </summary>
        public decimal Feb { get; set; }
        /// <summary>
        /// Marzo
        /// </summary>
        public decimal Mar { get; set; }
        /// <summary>
        /// Abril
        /// </summary>
        public decimal Abr { get; set; }
        /// <summary>
        /// Mayo
        /// </summary>
        public decimal May { get; set; }
        /// <summary>
        /// Junio
        /// </summary>
        public decimal Jun { get; set; }
        /// <summary>
        /// Julio
        /// </summary>
        public decimal Jul { get; set; }
        /// <summary>
        /// Agosto
        /// </summary>
        public decimal Ago { get; set; }
        /// <summary>
        /// Septiembre
        /// </summary>
        public decimal Sep { get; set; }
        /// <summary>
        /// Octubre
        /// </summary>
        public decimal Oct { get; set; }
        /// <summary>
        /// Noviembre
        /// </summary>
        public decimal Nov { get; set; }
        /// <summary>
        /// Diciembre
        /// </summary>
        public decimal Dic { get; set; }
        /// <summary>
        /// Suma Anual
        /// </summary>
        public decimal Suma { get; set; }
        /// <summary>
        /// These ids are lowercase, unlike the other properties. They stay as raw longs and are not
        /// tied to any entity here.
        /// </summary>
        public long idcentrostrabajos { get; set; }
        public long idfuncion { get; set; }
        public long idproyecto { get; set; }
        public long idpartidapresupuestal { get; set; }
        public long idfuentesfinanciamiento { get; set; }
        public long idtipogasto { get; set; }

        /// <summary>
        /// Empty; it only lets instances be used inside a using block.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
