using System;

namespace DirectorApp.Annotations
{
    /// <summary>
    /// Marks a parameter, field or return value that must not be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property |
                    AttributeTargets.Method | AttributeTargets.Delegate)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
