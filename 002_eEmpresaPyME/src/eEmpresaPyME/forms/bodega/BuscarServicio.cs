using System.Collections;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Busca servicios (no eliminados) por nombre o código. Servicio es el elegido; queda null si se cierra sin elegir.
    /// </summary>
    public class BuscarServicio : FBuscarLista
    {
        private UnitOfWork _session;

        public ItemXpo Servicio { get; set; }

        public BuscarServicio(UnitOfWork session)
            : base("Buscar servicio", "No ha selecionado ningun servicio.")
        {
            _session = session;
        }

        protected override IEnumerable Busca(string texto)
        {
            Config.ComprobarSesion(ref _session);
            return new ItemManagementXpo(_session).ToSelectAllServiciosByNombreCodigoXpo(_session, texto);
        }

        protected override void Elige(object seleccionado)
        {
            Servicio = seleccionado as ItemXpo;
        }
    }
}
