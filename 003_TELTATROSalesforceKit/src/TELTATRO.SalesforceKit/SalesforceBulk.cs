/*
 * Client for the Salesforce Bulk API that creates and closes jobs, adds batches and reads job
 * status, batch status and batch results. Each public method first resets the four route fields
 * with Clear. It then sets only the fields its request needs and calls the inherited Get or Post.
 * The URL for that call comes from Endpoint and therefore from Suffix. Because the route lives in
 * instance fields, a request's URL depends on whichever route the most recent call set.
 */
using System.Collections.Generic;
using System.Net.Mime;

namespace TELTATRO.SalesforceKit
{
    public class SalesforceBulk : GenericSalesforceRest
    {
        protected override string RootEndpointTemplate { get; } = "https://{0}/services/async/38.0/";
        protected override string Endpoint { get { return string.Format("{0}{1}", RootEndpoint, Suffix); } }
        /// <summary>
        /// The Bulk API session goes in this custom header as the bare token, not as a Bearer
        /// value.
        /// </summary>
        protected override string SessionHeader { get; } = "X-SFDC-Session";
        protected override string SessionHeaderValueTemplate { get; } = "{0}";

        /// <summary>
        /// The most specific filled combination wins. Nothing set gives "job", and JobId "J1" alone
        /// gives "job/J1". Adding JobOp "batch" gives "job/J1/batch". BatchId "B1" gives
        /// "job/J1/batch/B1" and overrides JobOp. Adding BatchOp "result" on top gives
        /// "job/J1/batch/B1/result".
        /// </summary>
        protected string Suffix
        {
            get
            {
                if (string.IsNullOrEmpty(JobId) || string.IsNullOrEmpty(BatchId) || string.IsNullOrEmpty(BatchOp))
                {
                    if (string.IsNullOrEmpty(JobId) || string.IsNullOrEmpty(BatchId))
                    {
                        if (string.IsNullOrEmpty(JobId) || string.IsNullOrEmpty(JobOp))
                        {
                            if (string.IsNullOrEmpty(JobId)) return string.Format("job");
                            else return string.Format("job/{0}", JobId);
                        }
                        else return string.Format("job/{0}/{1}", JobId, JobOp);
                    }
                    else return string.Format("job/{0}/batch/{1}", JobId, BatchId);
                }
                else return string.Format("job/{0}/batch/{1}/{2}", JobId, BatchId, BatchOp);
            }
        }
        protected string JobId { get; set; }
        protected string JobOp { get; set; }
        protected string BatchId { get; set; }
        protected string BatchOp { get; set; }

        protected SalesforceBulk()
        {
        }
        /// <summary>
        /// host is a bare host name, since the endpoint template already adds the https scheme and
        /// the service path.
        /// </summary>
        public SalesforceBulk(string host, string session)
        {
            InstanceHost = host;
            Session = session;
        }
        /// <summary>
        /// Empty strings count as unset in Suffix, so this returns the route to plain "job".
        /// </summary>
        protected void Clear() { BatchId = JobOp = BatchOp = JobId = string.Empty; }
        public BulkJobInfo CreateJob(string sobj, OperationEnum operation = OperationEnum.Insert, ContentType type = ContentType.ZippedJson, string externalID = "")
        {
            Clear();
            // Insert and the enum's zero value post a plain job request, and Upsert adds the
            // external ID field name. Every other operation returns null without sending anything.
            if (operation == OperationEnum.Insert || operation == default(OperationEnum))
            {
                var req = new BulkJobRequest() { ObjectName = sobj, Operation = operation, ContentType = type };
                return Post<BulkJobRequest, BulkJobInfo>(req);
            }
            else if (operation == OperationEnum.Upsert)
            {
                var req = new BulkJobRequestEx() { ObjectName = sobj, Operation = operation, ExternalIdFieldName = externalID, ContentType = type };
                return Post<BulkJobRequestEx, BulkJobInfo>(req);
            }
            return null;
        }
        public BulkJobInfo GetJobStatus(BulkJobInfo job)
        {
            Clear();
            JobId = job.Id;
            return Get<BulkJobInfo>();
        }
        public BulkJobInfo CloseJob(BulkJobInfo job)
        {
            Clear();
            JobId = job.Id;
            // The Closed state is posted to the job's own URL, job/{id}.
            var req = new BulkJobStateRequest() { State = JobStateEnum.Closed };
            return Post<BulkJobStateRequest, BulkJobInfo>(req);
        }
        public BulkBatchInfo CreateBatch(BulkJobInfo job, byte[] data, ContentType type)
        {
            Clear();
            JobId = job.Id;
            // JobOp "batch" routes to job/{id}/batch, where the bytes are posted as given with the
            // chosen content type.
            JobOp = "batch";
            return Post<BulkBatchInfo>(data, type);
        }
        public BulkBatchInfo CreateBatch<T>(BulkJobInfo job, T data)
        {
            Clear();
            JobId = job.Id;
            JobOp = "batch";
            // Unlike the byte overload, the item is encoded by the inherited Post.
            return Post<T, BulkBatchInfo>(data);
        }
        public BulkBatchInfo GetBatchStatus(BulkBatchInfo batch)
        {
            Clear();
            JobId = batch.JobId;
            BatchId = batch.Id;
            return Get<BulkBatchInfo>();
        }
        public List<BulkBatchResult> GetBatchResults(BulkBatchInfo batch)
        {
            Clear();
            JobId = batch.JobId;
            BatchId = batch.Id;
            // Results come from job/{jobId}/batch/{batchId}/result.
            BatchOp = "result";
            return Get<List<BulkBatchResult>>();
        }
    }
}
