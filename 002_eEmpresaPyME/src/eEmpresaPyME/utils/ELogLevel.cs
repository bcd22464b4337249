/*
 * Log levels numbered alphabetically, not by severity; numeric comparison does not rank them.
 */
#region Enums eEmpresaPyME
namespace eEmpresaPyME.utils
{
    public enum ELogLevel
    {
        DEBUG = 1,
        ERROR = 2,
        FATAL = 3,
        INFO = 4,
        WARN = 5
    }
}
#endregion
