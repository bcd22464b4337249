/*
 * Appends one formatted line per Write call to a .log file in the entry assembly's folder.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace Torrivia.eEmpresaPyMEKernel.utils
{
    public class DebugFileLog
    {
        private string _path;
        private bool _clearLog;

        public DebugFileLog(String nameFileLog, bool clearLog = false)
        {
           // For nameFileLog "debug" the path is the entry assembly's folder plus \debug.log;
           // GetEntryAssembly returns null when entry is unmanaged, and then this line throws.
           _path = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + nameFileLog + ".log";
            _clearLog = clearLog;
        }

        public void Write(String message, EventLogEntryType type)
        {
            // AppendAllText creates the file when missing and opens and closes it on each call.
            File.AppendAllText(_path, FormatMessage(message, type));
        }

        private String FormatMessage(String message, EventLogEntryType type)
        {
            // The line reads type name, local time as yyyy-MM-dd HH:mm:ss, and message, joined by
            // " | " and ended by a newline.
            return type.ToString() + " | " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + message + Environment.NewLine;
        }
    }
}
