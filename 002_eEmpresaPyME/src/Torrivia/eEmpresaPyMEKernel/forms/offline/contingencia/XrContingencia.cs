/*
 * Prints one contingency record as a list report. The constructor titles it with the record's id
 * and declares the four columns of the detail band. Llenar writes the record's fields as labelled
 * data lines and binds that band to the record's inventory entries and exits.
 */
using System.Linq;
using DevExpress.XtraPrinting;
using eEmpresaPyME.reportes;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;

namespace Torrivia.eEmpresaPyMEKernel.forms.offline.contingencia
{
    /// <summary>
    /// Una contingencia registrada en el equipo: cuándo, qué módulo y de qué tipo, quién y en qué sucursal, si ya
    /// se sincronizó, y las entradas y salidas de inventario que quedaron por aplicar.
    /// </summary>
    public class XrContingencia : ReporteLista
    {
        private readonly ControlContingencia _contingencia;

        public XrContingencia(ControlContingencia contingencia, byte[] logo) : base("Control de contingencia No. " + contingencia.IdControlContingencia, null)
        {
            _contingencia = contingencia;
            Logo = logo;
            Columna("Movimiento", "Tipo", 0.8);
            Columna("Artículo", "DescripcionItem", 2.6);
            Columna("Sucursal", "NombreSucursal", 1.2);
            // Quantities show three decimals, right aligned, so 2.5 prints as 2.500.
            Columna("Cantidad", "Cantidad", 0.7, "{0:n3}", TextAlignment.MiddleRight);
        }

        protected override void Llenar()
        {
            Dato("Fecha de registro:", _contingencia.FechaRegistro.ToString("dd/MM/yyyy HH:mm:ss"));
            Dato("Módulo / tipo:", _contingencia.TipoModulo + " / " + _contingencia.TipoContingencia);
            Dato("Usuario:", _contingencia.LoginUsuarioRegistro);
            Dato("Sucursal:", _contingencia.NombreSucursalRegistro);
            Dato("Sucursal afectada:", _contingencia.NombreSucursalAfectada);
            Dato("Descripción:", _contingencia.Descripcion);
            // The sync date and user are appended only when the record is synchronized; otherwise
            // only the yes or no answer appears.
            Dato("¿Sincronizada?:", SiNo(_contingencia.IsSincronizado) + (_contingencia.IsSincronizado
                ? "  " + _contingencia.FechaSincronizacion.ToString("dd/MM/yyyy HH:mm") + " por " + _contingencia.LoginUsuarioSincronizo : string.Empty));
            // Cast and ToList give a typed list for the first section's band, whose columns were
            // declared in the constructor.
            Secciones[0].Banda.DataSource = _contingencia.EntradaSalidaInventarios.Cast<EntradaSalidaInventario>().ToList();
        }
    }
}
