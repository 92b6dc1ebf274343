/*
 * Reverses GetLiteral. It scans every value of enum T in declaration order and returns the first
 * whose wire text equals the input, comparing ordinally and case-sensitively.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    public static class DataContractStringExtension
    {
        public static T GetEnum<T>(this string src) where T : struct, IConvertible
        {
            if(!typeof(T).IsEnum)
                throw new ArgumentException("Only enumeratives expected for GetEnum extension.");

            Array values = Enum.GetValues(typeof(T));

            for (var i = 0; i < values.Length; ++i)
            {
                var enumValue = (T) values.GetValue(i);

                var att = typeof(T).GetMember(enumValue.ToString())[0].GetCustomAttribute(typeof(EnumMemberAttribute)) as EnumMemberAttribute;

                if (att != null)
                {
                    // A member with an EnumMember attribute matches only by its Value, never by
                    // its name.
                    if (att.Value == src)
                        return enumValue;
                }
                else
                {
                    if (enumValue.ToString().Equals(src))
                        return enumValue;
                }
            }

            // No match yields default(T), the zero value, instead of an exception.
            return default(T);
        }
    }

}
