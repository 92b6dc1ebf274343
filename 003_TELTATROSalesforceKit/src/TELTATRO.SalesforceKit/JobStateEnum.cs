/*
 * Job states, which DataContract serializes under their EnumMember strings rather than their C#
 * names.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public enum JobStateEnum
    {
        [EnumMember(Value = "Open")]
        Open,
        [EnumMember(Value = "Closed")]
        Closed,
        [EnumMember(Value = "Aborted")]
        Aborted,
        [EnumMember(Value = "Failed")]
        Failed,
        [EnumMember(Value = "Queued")]
        Queued,
        [EnumMember(Value = "InProgress")]
        InProgress,
        [EnumMember(Value = "Completed")]
        Completed,
        /// <summary>
        /// The wire value contains a space ("Not Processed"), so it differs from the member name
        /// NotProcessed.
        /// </summary>
        [EnumMember(Value = "Not Processed")]
        NotProcessed
    }
}
