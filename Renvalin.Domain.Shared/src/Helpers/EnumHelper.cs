/*
 * Two enum helpers: one orders an enum's values by their EnumOrder attribute, the other reads a
 * value's Display name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Renvalin.Domain.Shared.Helpers
{
    public static class EnumHelper
    {
        public static List<T> SortEnum<T>()
        {
            var myEnumType = typeof(T);

            var theEnumValues = Enum.GetValues(myEnumType).Cast<T>().ToArray();

            // Each name's Order is the sort key, and the values array is reordered alongside it,
            // e.g. A with Order 2 and B with Order 1 give [B, A]. A field without EnumOrder makes
            // the [0] index throw.
            Array.Sort(Array.ConvertAll(Enum.GetNames(myEnumType),
             n => ((EnumOrderAttribute)myEnumType.GetField(n).GetCustomAttributes(typeof(EnumOrderAttribute), false)[0]).Order)
                , theEnumValues);

            return theEnumValues.ToList();
        }

        public static string GetDisplayName(this Enum enumValue)
        {
            // Returns null when the member has no Display attribute.
            return enumValue.GetType()
            .GetMember(enumValue.ToString())
            .First()
            .GetCustomAttribute<DisplayAttribute>()
            ?.GetName();
        }
    }
}
