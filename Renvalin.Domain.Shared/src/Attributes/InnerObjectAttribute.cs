using System;

namespace Renvalin.Domain.Shared.Attributes
{
    /// <summary>
    /// Marks a property that holds a nested object or a list of nested objects.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class InnerObjectAttribute : Attribute
    {
    }
}
