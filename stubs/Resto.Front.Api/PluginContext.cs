// A plain stand-in for the host point-of-sale program's plug-in API: its log writes one line
// to the console for each entry.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    public class HostLog
    {
        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception.Message);
        }
    }
}
