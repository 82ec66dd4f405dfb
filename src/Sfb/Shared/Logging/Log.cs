/*
 * Provides named loggers that share one static, process-wide list of targets. AddTarget registers
 * a target, and each level method funnels into Write, which copies the list under a lock and hands
 * the message to each target that accepts its level and category. GetLog creates a new instance on
 * each call, and an instance holds only its category. The static Enabled flag silences all loggers
 * at once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Sfb.Shared.Logging
{
    /// <summary>
    /// A named logger. Its category is the name given to GetLog, or the full name of the type.
    /// </summary>
    public class Log
    {
        private static readonly List<LogTarget> Targets = new List<LogTarget>();

        /// <summary>
        /// When false, no message reaches any target.
        /// </summary>
        public static bool Enabled { get; set; } = true;

        public string Category { get; private set; }

        private Log(string category)
        {
            Category = category;
        }

        public static Log GetLog(string category)
        {
            return new Log(category);
        }

        public static Log GetLog(Type type)
        {
            // For example, GetLog<UploadToolControl>() gives the category
            // DirectorApp.ToolControls.UploadToolControl, which a target including "DirectorApp"
            // accepts.
            return new Log(type.FullName);
        }

        public static Log GetLog<T>()
        {
            return GetLog(typeof(T));
        }

        public static LogTarget AddTarget(LogTarget target)
        {
            lock (Targets)
                Targets.Add(target);
            return target;
        }

        public void Trace(string message, Exception exception = null)
        {
            Write(LogLevel.Trace, message, exception);
        }

        public void Debug(string message, Exception exception = null)
        {
            Write(LogLevel.Debug, message, exception);
        }

        public void Info(string message, Exception exception = null)
        {
            Write(LogLevel.Info, message, exception);
        }

        public void Warn(string message, Exception exception = null)
        {
            Write(LogLevel.Warn, message, exception);
        }

        public void Error(string message, Exception exception = null)
        {
            Write(LogLevel.Error, message, exception);
        }

        public void Error(string format, object[] args, Exception exception)
        {
            // Formats only when there are arguments, so a message containing braces but no args is
            // logged as is instead of throwing FormatException.
            Write(LogLevel.Error, args == null || args.Length == 0 ? format : string.Format(format, args), exception);
        }

        public void TraceBeginMethod([CallerMemberName] string method = null)
        {
            // CallerMemberName fills method with the caller's name, so calling TraceBeginMethod()
            // inside AddNewItem logs "Begin AddNewItem".
            Write(LogLevel.Trace, "Begin " + method, null);
        }

        public void TraceEndMethod([CallerMemberName] string method = null)
        {
            Write(LogLevel.Trace, "End " + method, null);
        }

        private void Write(LogLevel level, string message, Exception exception)
        {
            if (!Enabled)
                return;

            LogTarget[] targets;
            lock (Targets)
                targets = Targets.ToArray();

            foreach (var target in targets)
            {
                if (target.Accepts(level, Category))
                    target.Write(level, Category, message, exception);
            }
        }
    }
}
