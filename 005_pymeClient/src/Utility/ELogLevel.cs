/*
 * Log levels numbered 1 to 5 alphabetically, not by severity.
 */
namespace Utility
{
    public enum ELogLevel
    {
        DEBUG = 1,
        ERROR = 2,
        FATAL = 3,
        INFO = 4,
        WARN = 5,
    }
}
