using System.Collections;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.essentials;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Busca un usuario por nombre y devuelve el elegido en UsuarioXpo (null si se cierra sin elegir).
    /// </summary>
    public class BuscarUsuario : FBuscarLista
    {
        private readonly UnitOfWork _session;

        public UsuarioXpo UsuarioXpo { get; set; }

        public BuscarUsuario(UnitOfWork session)
            : base("Buscar usuario", "No ha seleccionado ningún registro.")
        {
            _session = session;
        }

        protected override IEnumerable Busca(string texto)
        {
            return new UsuarioManagementXpo(_session).ToSelectAllByNameXpo(texto, _session);
        }

        protected override void Elige(object seleccionado)
        {
            UsuarioXpo = seleccionado as UsuarioXpo;
        }
    }
}
