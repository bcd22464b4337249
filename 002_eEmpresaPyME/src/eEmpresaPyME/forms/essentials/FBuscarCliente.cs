using System.Collections;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using entities.dao.empresarial;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Busca un cliente por nombre o RFC y devuelve el elegido en ClienteXpoSel (null si se cierra sin elegir).
    /// </summary>
    public class FBuscarCliente : FBuscarLista
    {
        private readonly UnitOfWork _session;

        public ClienteXpo ClienteXpoSel { get; set; }

        public FBuscarCliente(UnitOfWork session)
            : base("Buscar cliente", "No ha seleccionado ningún registro.")
        {
            _session = session;
        }

        protected override IEnumerable Busca(string texto)
        {
            return new ClienteManagementXpo(_session).ToSelectAllByNameAndRfcXpo(texto, _session);
        }

        protected override void Elige(object seleccionado)
        {
            ClienteXpoSel = seleccionado as ClienteXpo;
        }
    }
}
