using System.Collections;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using entities.dao.essentials;

namespace eEmpresaPyME.forms.essentials.Perfiles
{
    /// <summary>
    /// Busca perfiles (no eliminados) por nombre (vacío: todos). PerfilSel es el elegido; queda null si se cierra sin
    /// elegir.
    /// </summary>
    public class FBuscarPerfil : FBuscarLista
    {
        private UnitOfWork _session;

        public PerfilXpo PerfilSel { get; set; }

        public FBuscarPerfil(UnitOfWork session)
            : base("Buscar perfil", "No ha selecionado ningun perfil.")
        {
            _session = session;
        }

        protected override IEnumerable Busca(string texto)
        {
            Config.ComprobarSesion(ref _session);
            return new PerfilManagementXpo(_session).ToSelectAllXpoByNombre(texto, _session);
        }

        protected override void Elige(object seleccionado)
        {
            PerfilSel = seleccionado as PerfilXpo;
        }
    }
}
