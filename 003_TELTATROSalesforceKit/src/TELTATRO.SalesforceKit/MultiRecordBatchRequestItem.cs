/*
 * Describes one batch subrequest. It carries a method literal, a URL computed from version, object
 * name, id and fields, and an optional rich input body.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class MultiRecordBatchRequestItem
    {
        [IgnoreDataMember]
        public string Version { get; set; } = "v38.0";

        [IgnoreDataMember]
        public MultiRecordBatchRequestMethod Method { get; set; }

        [DataMember(Name = "method", IsRequired = true)]
        public string MethodLiteral
        {
            get { return Method.GetLiteral(); }
            set { Method = value.GetEnum<MultiRecordBatchRequestMethod>(); }
        }

        [DataMember(Name = "url", IsRequired = true)]
        public string Url
        {
            get
            {
                // With ObjectName "Case", Id "5" and no Fields gives "v38.0/sobjects/Case/5", and
                // no Id gives "v38.0/sobjects/Case". Setting Fields to {"Name","Phone"} gives
                // "v38.0/sobjects/Case/5?fields=Name,Phone".
                if (Fields == null)
                {
                    if(!string.IsNullOrEmpty(Id))
                        return $"{Version}/sobjects/{ObjectName}/{Id}";
                    else
                        return $"{Version}/sobjects/{ObjectName}";
                }
                return $"{Version}/sobjects/{ObjectName}/{Id}?fields={string.Join(",", Fields)}";
            }
            // The setter discards any value, so a deserialized url never overrides the computed
            // one.
            set { }
        }

        [IgnoreDataMember]
        public string ObjectName { get; set; }

        [IgnoreDataMember]
        public string Id { get; set; }

        [IgnoreDataMember]
        public string[] Fields { get; set; }

        [DataMember(Name = "richInput", IsRequired = false)]
        public Dictionary<string, object> RichInput { get; set; }
    }

}
