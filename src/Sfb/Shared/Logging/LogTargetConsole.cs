using System;

namespace Sfb.Shared.Logging
{
    /// <summary>
    /// Writes each message as a line to standard output.
    /// </summary>
    public class LogTargetConsole : LogTarget
    {
        public override void Write(LogLevel level, string category, string message, Exception exception)
        {
            Console.WriteLine(Format(level, category, message, exception));
        }
    }
}
