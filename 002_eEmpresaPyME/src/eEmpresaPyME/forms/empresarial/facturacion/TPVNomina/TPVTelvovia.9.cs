namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    /// <summary>
    /// Los métodos de IStandalone de la terminal de nómina, que ningún archivo trae: por ahora no hacen nada y
    /// el registro siempre se puede guardar.
    /// </summary>
    public partial class TPVTelvovia
    {
#if !TPVTELVOVIA_5
        /// <summary>
        /// El constructor de TPVTelvovia.5.cs mientras esa parte no compila: EempresaIntegrationNominaAdapter (y con
        /// él ExceptionUtil) lo necesita. Se borra cuando TPVTelvovia.5.cs entra al build.
        /// </summary>
        public TPVTelvovia(bool isTPV)
        {
        }
#endif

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
