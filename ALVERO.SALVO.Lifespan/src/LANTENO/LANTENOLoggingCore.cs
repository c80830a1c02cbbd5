using System;
using System.Diagnostics;

namespace LANTENO.Utils.LoggingCore
{
    /// <summary>
    /// The program's diagnostic log: a line naming the class and method that reports, written to
    /// the trace listeners. The level orders the lines by importance (lower is more important).
    /// </summary>
    public static class LANTENOLoggingCore
    {
        public static void Log(string source, string method, string message, int level = 1)
        {
            Trace.WriteLine(string.Format("{0:u} [{1}] {2}.{3}: {4}", DateTime.Now, level, source, method, message));
        }
    }
}
