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
            /// <summary>
            /// Logs an error with its exception.
            /// </summary>
            public static void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception.Message}");

            /// <summary>
            /// Logs an error.
            /// </summary>
            public static void Error(string message) => Console.WriteLine($"ERROR {message}");

            /// <summary>
            /// Logs information.
            /// </summary>
            public static void Info(string message) => Console.WriteLine($"INFO {message}");

            /// <summary>
            /// Logs a warning.
            /// </summary>
            public static void Warn(string message) => Console.WriteLine($"WARN {message}");
        }
    }
}
