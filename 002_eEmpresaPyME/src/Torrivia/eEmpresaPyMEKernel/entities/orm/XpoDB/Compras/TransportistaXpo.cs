/*
 * Maps a carrier as a PersonaXpo subtype stored in the adm_Transportista table, adding a plate
 * string and a link to a ProveedorXpo; instances live in the UnitOfWork given to the constructor.
 */
namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras
{
    [DevExpress.Xpo.PersistentAttribute("adm_Transportista")]
    public class TransportistaXpo : eEmpresaPyME.entities.XpoDB.PersonaXpo
    {
        private string _matricula;
        private eEmpresaPyME.entities.XpoDB.ProveedorXpo _proveedor;

        public string Matricula
        {
            get
            {
                return _matricula;
            }
            set
            {
                // SetPropertyValue assigns the field and raises XPO's change notification, so the
                // unit of work marks the property modified and saves it on commit.
                SetPropertyValue("Matricula", ref _matricula, value);
            }
        }

        public eEmpresaPyME.entities.XpoDB.ProveedorXpo Proveedor
        {
            get
            {
                return _proveedor;
            }
            set
            {
                SetPropertyValue("Proveedor", ref _proveedor, value);
            }
        }
        public override string ToString()
        {
            return NombreCompleto;
        }
        public TransportistaXpo(DevExpress.Xpo.UnitOfWork session)
            : base(session)
        { }
    }
}
