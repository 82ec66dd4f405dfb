using System;
using System.Collections.Generic;

namespace Sfb.Shared.Logging
{
    /// <summary>
    /// Receives the messages at or above Level. When CategoriesToInclude is not empty, only
    /// those categories and their sub-categories (e.g. "DirectorApp" takes "DirectorApp.MainForm") reach it.
    /// </summary>
    public abstract class LogTarget
    {
        public LogLevel Level { get; set; }

        public List<string> CategoriesToInclude { get; } = new List<string>();

        public bool Accepts(LogLevel level, string category)
        {
            if (level < Level)
                return false;
            if (CategoriesToInclude.Count == 0)
                return true;
            foreach (var include in CategoriesToInclude)
            {
                if (category == include || category.StartsWith(include + "."))
                    return true;
            }
            return false;
        }

        public abstract void Write(LogLevel level, string category, string message, Exception exception);

        protected static string Format(LogLevel level, string category, string message, Exception exception)
        {
            var line = string.Format("{0:HH:mm:ss.fff} {1,-5} [{2}] {3}", DateTime.Now, level, category, message);
            return exception == null ? line : line + Environment.NewLine + exception;
        }
    }
}
