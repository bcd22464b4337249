using System.Collections;
using System.Linq;
using eEmpresaPyME.forms.essentials;
using pymeClient.Bc.Cfd33;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Busca en el catálogo del SAT de productos y servicios por clave o descripción (trae la clase entera de cada
    /// coincidencia). ClaveProdServSatSeleccionado es la clave elegida; queda null si se cierra sin elegir.
    /// </summary>
    public class FBuscarClaveProdServSat : FBuscarLista
    {
        public ClaveProdServSatBc.ClaveProdServSatAdapter ClaveProdServSatSeleccionado { get; set; }

        public FBuscarClaveProdServSat()
            : base("Buscar clave de producto o servicio del SAT", "No ha selecionado ninguna clave.")
        { }

        protected override IEnumerable Busca(string texto)
        {
            if (texto.Equals(string.Empty)) return new object[0];
            return new ClaveProdServSatBc().SearchByName(texto).ToList();
        }

        protected override void Elige(object seleccionado)
        {
            ClaveProdServSatSeleccionado = seleccionado as ClaveProdServSatBc.ClaveProdServSatAdapter;
        }
    }
}
