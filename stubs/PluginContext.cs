// Stand-in for the terminal host's plugin API, with only the members the sink calls: each call
// writes one line to standard output. A real plug-in references the host's own assembly instead.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " | " + exception.GetType().Name + ": " + exception.Message);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
