// Stand-in for the host's log in the terminal SDK: each call writes one line to the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// The host's context as a plugin sees it.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The host's log.
        /// </summary>
        public static class Log
        {
            public static void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception.Message}");

            public static void Error(string message) => Console.WriteLine($"ERROR {message}");

            public static void Info(string message) => Console.WriteLine($"INFO {message}");

            public static void Warn(string message) => Console.WriteLine($"WARN {message}");
        }
    }
}
