/*
 * Marks an enum field with the sort key that EnumHelper.SortEnum reads.
 */
using System;

namespace Renvalin.Domain.Shared
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class EnumOrderAttribute : Attribute
    {
        public int Order { get; set; }
    }
}
