using System.Collections;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Busca productos y servicios (no eliminados) por código, nombre o descripción. ItemSel es el elegido; queda null
    /// si se cierra sin elegir.
    /// </summary>
    public class FBuscarItem : FBuscarLista
    {
        private UnitOfWork _session;

        public ItemXpo ItemSel { get; set; }

        public FBuscarItem(UnitOfWork session)
            : base("Buscar producto o servicio", "No ha selecionado ningun producto o servicio.")
        {
            _session = session;
        }

        protected override IEnumerable Busca(string texto)
        {
            Config.ComprobarSesion(ref _session);
            return new ItemManagementXpo(_session).ToSelectAllByNameAndCodigoXpo(texto, _session).Where(i => !i.IsEliminado);
        }

        protected override void Elige(object seleccionado)
        {
            ItemSel = seleccionado as ItemXpo;
        }
    }
}
