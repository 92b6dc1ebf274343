/*
 * Operations that DataContract serializes as their camel-case EnumMember names, such as insert or
 * queryAll.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public enum OperationEnum
    {
        [EnumMember(Value = "insert")]
        Insert,
        [EnumMember(Value = "upsert")]
        Upsert,
        [EnumMember(Value = "update")]
        Update,
        [EnumMember(Value = "delete")]
        Delete,
        /// <summary>
        /// This value serializes as "hardDelete", keeping the inner capital.
        /// </summary>
        [EnumMember(Value = "hardDelete")]
        HardDelete,
        [EnumMember(Value = "query")]
        Query,
        [EnumMember(Value = "queryAll")]
        QueryAll
    }
}
