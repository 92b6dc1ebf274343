/*
 * Carries one batch's status as read from the Bulk API's XML batchInfo element. The enum and date
 * properties are ignored by the serializer. Paired string properties marked as data members
 * convert them on the way in and out, so code works with typed values while the wire keeps the
 * service's text.
 */
using System;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract(Namespace = "http://www.force.com/2009/06/asyncapi/dataload", Name = "batchInfo")]
    public class BulkBatchInfo
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "jobId")]
        public string JobId { get; set; }

        [IgnoreDataMember]
        public JobStateEnum State { get; set; }

        [DataMember(Name = "state")]
        public string StateLiteral
        {
             get { return State.GetLiteral(); }
             // An unknown state text does not fail here; GetEnum falls back to the enum's default
             // value.
             set { State = value.GetEnum<JobStateEnum>(); }
        }

        [IgnoreDataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember(Name = "createdDate")]
        public string CreatedDateLiteral
        {
            // The "o" round-trip format keeps the full date, time and kind. The setter parses the
            // text back with DateTime.Parse, which throws on a null or malformed value.
            get { return CreatedDate.ToString("o"); }
            set { CreatedDate = DateTime.Parse(value); }
        }

        [IgnoreDataMember]
        public DateTime SystemModStamp { get; set; }

        [DataMember(Name = "systemModStamp")]
        public string SystemModStampLiteral
        {
            get { return SystemModStamp.ToString("o"); }
            set { SystemModStamp = DateTime.Parse(value); }
        }
        
        [DataMember(Name = "numberRecordsProcessed")]
        public int NumberRecordsProcessed { get; set; }

        [DataMember(Name = "numberRecordsFailed")]
        public int NumberRecordsFailed { get; set; }

        [DataMember(Name = "totalProcessingTime")]
        public int TotalProcessingTime { get; set; }

        [DataMember(Name = "apiActiveProcessingTime")]
        public int ApiActiveProcessingTime { get; set; }

        [DataMember(Name = "apexProcessingTime")]
        public int ApexProcessingTime { get; set; }

    }
}
