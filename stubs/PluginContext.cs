// Stand-in for the host's plugin log: each call writes one console line. A real plugin build references the host SDK's Resto.Front.Api.dll.
using System;

namespace Resto.Front.Api {
    public static class PluginContext {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public sealed class PluginLog {
        public void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception.Message}");
        public void Error(string message) => Console.WriteLine($"ERROR {message}");
        public void Info(string message) => Console.WriteLine($"INFO {message}");
        public void Warn(string message) => Console.WriteLine($"WARN {message}");
    }
}
