/*
 * Extension that returns the first attribute of type T declared directly on the enum member named
 * by the value's ToString, or null if that member has none.
 */
using System;

namespace eDeklaracje.Common
{
    public static class EnumHelper
    {

        public static T GetAttributeOfType<T>(this Enum enumVal) where T : System.Attribute
        {
            var type = enumVal.GetType();
            var memInfo = type.GetMember(enumVal.ToString());
            var attributes = memInfo[0].GetCustomAttributes(typeof(T), false);
            return (attributes.Length > 0) ? (T)attributes[0] : null;
        }
    }
}
