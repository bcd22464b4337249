using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Catálogo de unidades de medida: la ventana que abre el menú Catálogos con el control del catálogo
    /// (ucUnidadesDeMedida), que lista las unidades, agrega una con su clave del SAT y edita su abreviatura y su
    /// descripción en la lista.
    /// </summary>
    public partial class UnidadesMedida : XtraForm
    {
        public UnidadesMedida()
        {
            InitializeComponent();
        }
    }
}
