/*
 * Severity levels in rising order; LogTarget drops messages below its Level.
 */
namespace Sfb.Shared.Logging
{
    public enum LogLevel
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error
    }
}
