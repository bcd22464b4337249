using pymeClient.Brokers.Rest.Auth;

namespace NominaKernel.utils
{
    /// <summary>
    /// Lo que el instalador necesita del programa que lo abre: crear la empresa (su base de datos, el
    /// administrador y el archivo de configuración). El programa asigna sus métodos antes de abrirlo.
    /// </summary>
    public class Config
    {
        public delegate bool DelegateLoadSingleton(string rfcEmisor, string razonSocial, string serial, string telefonoContacto,
            string correoContacto, string dataBaseServer, string dataBaseUsserId, string dataBasePassword, int dataBasePortNumber);

        public delegate bool DelegateCargaConfiguracion(CodeAuth codeAuth, string razonsocial, string rfc, int tipoInstalacion,
            string dataBaseServer, string dataBaseUsserId, string dataBasePassword, int dataBasePortNumber);

        public static DelegateLoadSingleton LoadSingleton;

        public static DelegateCargaConfiguracion CargaConfiguracion;
    }
}
