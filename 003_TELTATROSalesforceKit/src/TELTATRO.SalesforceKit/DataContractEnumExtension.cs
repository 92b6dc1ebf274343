/*
 * Turns an enum value into its wire text: the EnumMember attribute's Value when one is set,
 * otherwise the member's own name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    public static class DataContractEnumExtension
    {
        public static string GetLiteral(this Enum src)
        {
            var type = src.GetType();

            var att = type.GetMember(Enum.GetName(type, src)).First().GetCustomAttribute(typeof (EnumMemberAttribute), false) as EnumMemberAttribute;
            if (att != null && att.Value != null)
            {
                return att?.Value;
            }
            return Enum.GetName(type, src);
        }
    }
}
