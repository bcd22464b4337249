using System.Collections;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.forms.essentials;

namespace eEmpresaPyME.forms.offline
{
    /// <summary>
    /// Busca en la copia local un producto o servicio por código o nombre; ItemSelLite queda con el elegido (null si se
    /// cierra sin elegir).
    /// </summary>
    public class FBuscarItemOffLine : FBuscarLista
    {
        private readonly UnitOfWork _session;

        public ItemLiteXpo ItemSelLite { get; private set; }

        public FBuscarItemOffLine(UnitOfWork session)
            : base("Buscar producto o servicio", "No ha seleccionado ningún producto o servicio.")
        {
            _session = session;
        }

        protected override IEnumerable Busca(string texto)
        {
            return new ItemLiteManagement().ToSelectAllByString(texto, _session);
        }

        protected override void Elige(object seleccionado)
        {
            ItemSelLite = seleccionado as ItemLiteXpo;
        }
    }
}
