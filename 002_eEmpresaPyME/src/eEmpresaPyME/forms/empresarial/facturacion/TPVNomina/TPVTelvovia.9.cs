namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    /// <summary>
    /// Los métodos de IStandalone de la terminal de nómina, que ningún archivo trae: por ahora no hacen nada y
    /// el registro siempre se puede guardar.
    /// </summary>
    public partial class TPVTelvovia
    {
        public void CleanComponentsForm()
        {
        }

        public void EnableComponents(bool isEnabled)
        {
        }

        public void LoadComponents()
        {
        }

        public void LoadGridViewDataBind()
        {
        }

        public bool IsValidForStored()
        {
            return true;
        }

        public void LoadEnvironment()
        {
        }
    }
}
