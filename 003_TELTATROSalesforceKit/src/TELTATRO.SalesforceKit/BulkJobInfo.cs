/*
 * Represents a bulk job's full status as returned in the jobInfo XML element. It holds the
 * operation and target object, the job's state, concurrency and content type, batch and record
 * counters, and processing times. Each enum or date is kept out of serialization. It reaches the
 * wire through a string property that converts it with GetLiteral and GetEnum, or with the "o"
 * date format.
 */
using System;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract(Namespace = "http://www.force.com/2009/06/asyncapi/dataload", Name = "jobInfo")]
    public class BulkJobInfo
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }
        
        [IgnoreDataMember]
        public OperationEnum Operation { get; set; }

        [DataMember(Name = "operation")]
        public string OperationLiteral
        {
            get { return Operation.GetLiteral(); }
            // Text the enum doesn't define becomes the enum's default value rather than an error,
            // so an operation name the enum doesn't know is read as that default without any
            // warning.
            set { Operation = value.GetEnum<OperationEnum>(); }
        }

        [DataMember(Name = "object")]
        public string Object { get; set; }

        [DataMember(Name="createdById")]
        public string CreatedById { get; set; }

        [IgnoreDataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember(Name = "createdDate")]
        public string CreatedDateLiteral
        {
            // Written with the round-trip "o" format and read back with DateTime.Parse, which
            // throws when the element holds no parseable date.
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

        [IgnoreDataMember]
        public JobStateEnum State { get; set; }

        [DataMember(Name = "state")]
        public string StateLiteral
        {
            get { return State.GetLiteral(); }
            set { State = value.GetEnum<JobStateEnum>(); }
        }

        [IgnoreDataMember]
        public ConcurrencyModeEnum ConcurrencyMode { get; set; }

        [DataMember(Name = "concurrencyMode")]
        public string ConcurrencyModeLiteral
        {
            get { return ConcurrencyMode.GetLiteral(); }
            set { ConcurrencyMode = value.GetEnum<ConcurrencyModeEnum>(); }
        }

        [IgnoreDataMember]
        public ContentType ContentType { get; set; }

        [DataMember(Name = "contentType")]
        public string ContentTypeLiteral
        {
            get { return this.ContentType.GetLiteral(); }
            set { this.ContentType = value.GetEnum<ContentType>(); }
        }

        /// <summary>
        /// The five batch counters are plain ints filled in from the reply. Nothing here checks
        /// that queued, in-progress, completed and failed add up to the total.
        /// </summary>
        [DataMember(Name = "numberBatchesQueued")]
        public int NumberOfBatchesQueued { get; set; }

        [DataMember(Name="numberBatchesInProgress")]
        public int NumberOfBatchesInProgress { get; set; }

        [DataMember(Name="numberBatchesCompleted")]
        public int NumberOfBatchesCompleted { get; set; }

        [DataMember(Name="numberBatchesFailed")]
        public int NumberOfBatchesFailed { get; set; }

        [DataMember(Name="numberBatchesTotal")]
        public int NumberOfBatchesTotal { get; set; }

        [DataMember(Name="apiVersion")]
        public string ApiVersion { get; set; }

        [DataMember(Name = "numberRecordsFailed")]
        public int NumberOfRecordsFailed { get; set; }

        /// <summary>
        /// The processing times here are long, unlike the int times of a single batch, so totals
        /// over many batches have more range.
        /// </summary>
        [DataMember(Name = "totalProcessingTime")]
        public long TotalProcessingTime { get; set; }

        [DataMember(Name = "apiActiveProcessingTime")]
        public long ApiActiveProcessingTime { get; set; }

        [DataMember(Name = "apexProcessingTime")]
        public long ApexProcessingTime { get; set; }

    }
}
