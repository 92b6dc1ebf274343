/*
 * Two concurrency modes; DataContract serialization writes each as its EnumMember value.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public enum ConcurrencyModeEnum
    {
        [EnumMember(Value = "Parallel")]
        Parallel,
        [EnumMember(Value = "Serial")]
        Serial
    }
}
