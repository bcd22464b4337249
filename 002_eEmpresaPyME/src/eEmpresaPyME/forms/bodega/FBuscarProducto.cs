using System.Collections;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Busca productos (no eliminados) por código, nombre o descripción. ItemSel es el producto elegido; queda null si
    /// se cierra sin elegir.
    /// </summary>
    public class FBuscarProducto : FBuscarLista
    {
        private UnitOfWork _session;

        public ItemXpo ItemSel { get; set; }

        public FBuscarProducto(UnitOfWork session)
            : base("Buscar producto", "No ha selecionado ningun producto.")
        {
            _session = session;
        }

        protected override IEnumerable Busca(string texto)
        {
            Config.ComprobarSesion(ref _session);
            return new ItemManagementXpo(_session).ToSelectAllProductosByCodigoOrName(texto, _session);
        }

        protected override void Elige(object seleccionado)
        {
            ItemSel = seleccionado as ItemXpo;
        }
    }
}
