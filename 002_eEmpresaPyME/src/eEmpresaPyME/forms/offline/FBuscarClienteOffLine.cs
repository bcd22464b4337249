using System.Collections;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.forms.essentials;

namespace eEmpresaPyME.forms.offline
{
    /// <summary>
    /// Busca en la copia local un cliente por RFC o nombre; ClienteSelLite queda con el elegido (null si se
    /// cierra sin elegir).
    /// </summary>
    public class FBuscarClienteOffLine : FBuscarLista
    {
        private readonly UnitOfWork _session;

        public ClienteLiteXpo ClienteSelLite { get; private set; }

        public FBuscarClienteOffLine(UnitOfWork session)
            : base("Buscar cliente", "No ha seleccionado ningún cliente.")
        {
            _session = session;
        }

        protected override IEnumerable Busca(string texto)
        {
            return new ClienteLiteManagement().ToSelectAllByNameRfcXpo(texto, _session);
        }

        protected override void Elige(object seleccionado)
        {
            ClienteSelLite = seleccionado as ClienteLiteXpo;
        }
    }
}
