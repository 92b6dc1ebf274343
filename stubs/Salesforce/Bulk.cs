// The Salesforce service stand-in for the tests and the example, not Salesforce: the Bulk API (async 1.0) answers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace SalesforceStandIn
{
	internal partial class Org
	{
		static readonly Dictionary<string, string> MediaTypes = new Dictionary<string, string>
		{
			{ "CSV", "text/csv" }, { "JSON", "application/json" }, { "XML", "application/xml" },
			{ "ZIP_CSV", "zip/csv" }, { "ZIP_JSON", "zip/json" }, { "ZIP_XML", "zip/xml" }
		};
		/// <summary>
		/// Only these five operations can make a job. Bulk API 1.0 in Salesforce also takes query
		/// and queryAll jobs, which CreateJob turns away here.
		/// </summary>
		static readonly string[] Operations = { "insert", "upsert", "update", "delete", "hardDelete" };

		class Job
		{
			public string Id, Object, Operation, ContentType, ExternalId, Version, Created, Modified, State = "Open";
			public List<BulkBatch> Batches = new List<BulkBatch>();
		}

		class BulkBatch
		{
			public string Id, Created, Modified, Message, State = "Queued";
			public byte[] Data;
			public List<object> Results;
			public int Processed, Failed;
			public long Time;
		}

		readonly Dictionary<string, Job> mJobs = new Dictionary<string, Job>();

		/// <summary>Routes /services/async/{version}/job[/{id}[/batch[/{id}[/result]]]]. A batch is processed when its job is next looked at.</summary>
		Response Bulk(Request r)
		{
			string[] p = r.Path.Substring("/services/async/".Length).Trim('/').Split('/');
			if (!mTokens.Contains(r.Header("X-SFDC-Session"))) return BulkError("InvalidSessionId", "Invalid session id");
			if (!Regex.IsMatch(p[0], @"^\d+\.\d$") || p.Length < 2 || p[1] != "job" || p.Length > 6) return InvalidUrl(r);
			if (p.Length == 2) return r.Method == "POST" ? CreateJob(r, p[0]) : InvalidUrl(r);
			Job job;
			if (Key(p[2]) == null || !mJobs.TryGetValue(Key(p[2]), out job)) return BulkError("InvalidJob", "Invalid job id: " + p[2]);
			foreach (var queued in job.Batches.Where(b => b.State == "Queued")) Run(job, queued);
			if (p.Length == 3) return r.Method == "GET" ? Response.Json(200, JobInfo(job)) : r.Method == "POST" ? UpdateJob(job, r) : InvalidUrl(r);
			if (p[3] != "batch") return InvalidUrl(r);
			if (p.Length == 4) return r.Method == "POST" ? CreateBatch(job, r) : r.Method == "GET" ? Response.Json(200, new Dictionary<string, object> { { "batchInfo", job.Batches.Select(b => BatchInfo(job, b)).ToList() } }) : InvalidUrl(r);
			var batch = job.Batches.FirstOrDefault(b => Key(b.Id) == Key(p[4]));
			if (batch == null) return BulkError("InvalidBatch", "Invalid batch id: " + p[4]);
			if (r.Method != "GET" || (p.Length == 6 && p[5] != "result")) return InvalidUrl(r);
			if (p.Length == 5) return Response.Json(200, BatchInfo(job, batch));
			if (batch.State != "Completed") return BulkError("InvalidBatch", "Batch " + batch.Id + " has no results: it is " + batch.State + (batch.Message != null ? ": " + batch.Message : string.Empty));
			// Results, like every answer here, are JSON whatever the job's content type.
			// Salesforce gives a CSV or XML job its results and job info in that format.
			return Response.Json(200, batch.Results);
		}

		Response CreateJob(Request r, string version)
		{
			Dictionary<string, object> info;
			try { info = ReadJobInfo(r); }
			catch (Exception e) when (e is ArgumentException || e is XmlException) { return BulkError("InvalidJob", "Unable to parse the job: " + e.Message); }
			// Any concurrencyMode in the request is ignored, and JobInfo always reports Parallel,
			// whereas Salesforce also accepts Serial.
			string operation = Text(info, "operation"), name = Text(info, "object"), type = Text(info, "contentType") ?? "XML", external = Text(info, "externalIdFieldName");
			if (!ValidName(name)) return BulkError("InvalidJob", "Unable to find object: " + name);
			if (!Operations.Contains(operation)) return BulkError("InvalidJob", operation == null ? "The job needs an operation" : "Operation " + operation + " is not supported by the stand-in");
			if (!MediaTypes.ContainsKey(type)) return BulkError("InvalidJob", "Invalid content type: " + type);
			if (operation == "upsert" && string.IsNullOrEmpty(external)) return BulkError("InvalidJob", "External ID was blank for " + name + ". An External ID must be specified for upsert.");
			if (operation == "upsert" && !ValidName(external)) return BulkError("InvalidJob", "Invalid external ID field: " + external);
			string now = Stamp(DateTime.UtcNow);
			var job = new Job { Id = NewId("750"), Object = name, Operation = operation, ContentType = type, Version = version, Created = now, Modified = now };
			if (operation == "upsert") job.ExternalId = external;
			mJobs[Key(job.Id)] = job;
			return Response.Json(201, JobInfo(job));
		}

		Response UpdateJob(Job job, Request r)
		{
			Dictionary<string, object> info;
			try { info = ReadJobInfo(r); }
			catch (Exception e) when (e is ArgumentException || e is XmlException) { return BulkError("InvalidJob", "Unable to parse the job: " + e.Message); }
			string state = Text(info, "state");
			if (state == null || info.Count != 1) return BulkError("InvalidJob", "A job update gives the new state and nothing else");
			if (state != "Closed" && state != "Aborted") return BulkError("InvalidJobState", "Invalid state for a job update: " + state);
			if (job.State != "Open") return BulkError("InvalidJobState", "Job " + job.Id + " is " + job.State + ", not Open");
			job.State = state;
			job.Modified = Stamp(DateTime.UtcNow);
			if (state == "Aborted") foreach (var batch in job.Batches.Where(b => b.State == "Queued")) batch.State = "Not Processed";
			return Response.Json(200, JobInfo(job));
		}

		static Dictionary<string, object> ReadJobInfo(Request r)
		{
			string text = Encoding.UTF8.GetString(r.Body);
			if (r.Header("Content-Type").IndexOf("xml", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				return XElement.Parse(text).Elements().ToDictionary(e => e.Name.LocalName, e => (object)e.Value);
			}
			var info = Response.Parse(text) as Dictionary<string, object>;
			if (info == null) throw new ArgumentException("a JSON object is expected");
			return info;
		}

		Response CreateBatch(Job job, Request r)
		{
			if (job.State != "Open") return BulkError("InvalidJobState", "Job " + job.Id + " is " + job.State + " and takes no more batches");
			string media = r.Header("Content-Type").Split(';')[0].Trim().ToLowerInvariant();
			if (media != MediaTypes[job.ContentType] && !(job.ContentType == "XML" && media == "text/xml"))
			{
				return BulkError("InvalidBatch", "Content type " + media + " does not match the job's content type " + job.ContentType + " (" + MediaTypes[job.ContentType] + ")");
			}
			if (r.Body.Length == 0) return BulkError("InvalidBatch", "The batch is empty");
			string now = Stamp(DateTime.UtcNow);
			var batch = new BulkBatch { Id = NewId("751"), Data = r.Body, Created = now, Modified = now };
			job.Batches.Add(batch);
			job.Modified = now;
			return Response.Json(201, BatchInfo(job, batch));
		}

		void Run(Job job, BulkBatch batch)
		{
			var watch = Stopwatch.StartNew();
			try
			{
				var records = ReadRecords(job.ContentType, batch.Data);
				if (records.Count > 10000) throw new InvalidDataException("Records in a single batch is over 10,000");
				batch.Results = records.Select(record => (object)Apply(job, record)).ToList();
				batch.Processed = records.Count;
				batch.Failed = batch.Results.Count(x => !(bool)((Dictionary<string, object>)x)["success"]);
				batch.State = "Completed";
			}
			catch (Exception e) when (e is InvalidDataException || e is ArgumentException || e is XmlException)
			{
				batch.State = "Failed";
				batch.Message = "InvalidBatch : " + e.Message;
			}
			batch.Time = watch.ElapsedMilliseconds;
			batch.Modified = job.Modified = Stamp(DateTime.UtcNow);
		}

		/// <summary>The records of a batch: JSON array, CSV with a header row, or sObjects XML; for ZIP_* the zip's request.txt.</summary>
		static List<Dictionary<string, object>> ReadRecords(string contentType, byte[] data)
		{
			if (contentType.StartsWith("ZIP_"))
			{
				using (var zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
				{
					var entry = zip.GetEntry("request.txt");
					if (entry == null) throw new InvalidDataException("request.txt was not found in the zip");
					var text = new MemoryStream();
					using (var stream = entry.Open()) stream.CopyTo(text);
					data = text.ToArray();
				}
			}
			string content = Encoding.UTF8.GetString(data).TrimStart('\uFEFF');
			switch (contentType.Replace("ZIP_", string.Empty))
			{
				case "JSON":
					var array = Response.Parse(content) as object[];
					if (array == null || array.Any(x => !(x is Dictionary<string, object>))) throw new InvalidDataException("The batch must be a JSON array of record objects");
					return array.Cast<Dictionary<string, object>>().ToList();
				case "XML":
					XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
					var root = XElement.Parse(content);
					if (root.Name.LocalName != "sObjects") throw new InvalidDataException("The batch's root element must be sObjects");
					return root.Elements().Select(e => e.Elements().ToDictionary(f => f.Name.LocalName, f => (string)f.Attribute(xsi + "nil") == "true" ? null : (object)f.Value)).ToList();
				default:
					var rows = Csv(content);
					if (rows.Count == 0) throw new InvalidDataException("The CSV batch has no header row");
					var records = new List<Dictionary<string, object>>();
					foreach (var row in rows.Skip(1))
					{
						if (row.Count != rows[0].Count) throw new InvalidDataException("A CSV row has " + row.Count + " values for " + rows[0].Count + " columns");
						var record = new Dictionary<string, object>();
						for (int i = 0; i < row.Count; i++) if (row[i].Length > 0) record[rows[0][i]] = row[i] == "#N/A" ? null : row[i];
						records.Add(record);
					}
					return records;
			}
		}

		static List<List<string>> Csv(string text)
		{
			var rows = new List<List<string>>();
			var row = new List<string>();
			var cell = new StringBuilder();
			bool quoted = false, any = false;
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (quoted)
				{
					if (c != '"') cell.Append(c);
					else if (i + 1 < text.Length && text[i + 1] == '"') cell.Append(text[i++]);
					else quoted = false;
				}
				else if (c == '"') quoted = any = true;
				else if (c == ',') { row.Add(cell.ToString()); cell.Clear(); any = true; }
				else if (c == '\r' || c == '\n')
				{
					if (any) { row.Add(cell.ToString()); rows.Add(row); }
					row = new List<string>();
					cell.Clear();
					any = false;
				}
				else { cell.Append(c); any = true; }
			}
			if (quoted) throw new InvalidDataException("The CSV batch ends inside quotes");
			if (any) { row.Add(cell.ToString()); rows.Add(row); }
			return rows;
		}

		/// <summary>Applies one record of a batch to the store and gives its result.</summary>
		Dictionary<string, object> Apply(Job job, Dictionary<string, object> input)
		{
			var fields = new Dictionary<string, object>(input);
			string byKey = job.Operation == "upsert" ? job.ExternalId : "Id";
			string id = fields.Keys.FirstOrDefault(k => Same(k, "Id")) is string idName ? Convert.ToString(fields[idName], CultureInfo.InvariantCulture) : null;
			if (Same(byKey, "Id") && job.Operation != "insert") fields.Remove(fields.Keys.FirstOrDefault(k => Same(k, "Id")) ?? "Id");
			Rec rec = null;
			Dictionary<string, object> error = null;
			bool created = false;
			if (job.Operation == "insert")
			{
				error = Create(job.Object, fields, out rec);
				created = true;
			}
			else if (Same(byKey, "Id") && string.IsNullOrEmpty(id) && job.Operation == "upsert")
			{
				error = Create(job.Object, fields, out rec);
				created = true;
			}
			else if (Same(byKey, "Id"))
			{
				rec = string.IsNullOrEmpty(id) ? null : Find(id, job.Object);
				// Both delete and hardDelete land here, and both remove the record from the store
				// at once. In Salesforce a delete goes to the Recycle Bin, and only hardDelete
				// erases the record for good.
				error = string.IsNullOrEmpty(id) ? Error("MISSING_ARGUMENT", "Id not specified in an " + job.Operation + " call", "Id")
					: rec == null ? Error("INVALID_CROSS_REFERENCE_KEY", "invalid cross reference id", "Id")
					: job.Operation.EndsWith("elete") ? Delete(rec) : Update(rec, fields);
			}
			else
			{
				string value = Text(fields, byKey);
				var matches = mRecords.Values.Where(x => Same(x.Type, job.Object) && string.Equals(Text(x.Fields, byKey), value, StringComparison.OrdinalIgnoreCase)).ToList();
				if (string.IsNullOrEmpty(value)) error = Error("MISSING_ARGUMENT", byKey + " not specified", byKey);
				else if (matches.Count > 1) error = Error("DUPLICATE_EXTERNAL_ID", byKey + ": more than one record found for external id field: [" + string.Join(", ", matches.Select(x => x.Id)) + "]", byKey);
				else if (matches.Count == 1) error = Update(rec = matches[0], fields);
				else { error = Create(job.Object, fields, out rec); created = true; }
			}
			return new Dictionary<string, object>
			{
				{ "id", error == null ? rec.Id : null }, { "success", error == null }, { "created", error == null && created }, { "errors", error == null ? new object[0] : new object[] { error } }
			};
		}

		Dictionary<string, object> JobInfo(Job job)
		{
			Func<string, int> count = state => job.Batches.Count(b => b.State == state);
			// numberRetries and apexProcessingTime are fixed at 0, and both processing times are
			// this process's own elapsed milliseconds rather than figures Salesforce would report.
			var info = new Dictionary<string, object>
			{
				{ "id", job.Id }, { "operation", job.Operation }, { "object", job.Object }, { "createdById", UserId }, { "createdDate", job.Created },
				{ "systemModStamp", job.Modified }, { "state", job.State }, { "externalIdFieldName", job.ExternalId }, { "concurrencyMode", "Parallel" },
				{ "contentType", job.ContentType }, { "numberBatchesQueued", count("Queued") }, { "numberBatchesInProgress", count("InProgress") },
				{ "numberBatchesCompleted", count("Completed") }, { "numberBatchesFailed", count("Failed") }, { "numberBatchesTotal", job.Batches.Count },
				{ "numberRecordsProcessed", job.Batches.Sum(b => b.Processed) }, { "numberRetries", 0 }, { "apiVersion", decimal.Parse(job.Version, CultureInfo.InvariantCulture) },
				{ "numberRecordsFailed", job.Batches.Sum(b => b.Failed) }, { "totalProcessingTime", job.Batches.Sum(b => b.Time) },
				{ "apiActiveProcessingTime", job.Batches.Sum(b => b.Time) }, { "apexProcessingTime", 0 }
			};
			if (job.ExternalId == null) info.Remove("externalIdFieldName");
			return info;
		}

		static Dictionary<string, object> BatchInfo(Job job, BulkBatch batch)
		{
			var info = new Dictionary<string, object>
			{
				{ "id", batch.Id }, { "jobId", job.Id }, { "state", batch.State }, { "stateMessage", batch.Message }, { "createdDate", batch.Created },
				{ "systemModStamp", batch.Modified }, { "numberRecordsProcessed", batch.Processed }, { "numberRecordsFailed", batch.Failed },
				{ "totalProcessingTime", batch.Time }, { "apiActiveProcessingTime", batch.Time }, { "apexProcessingTime", 0 }
			};
			if (batch.Message == null) info.Remove("stateMessage");
			return info;
		}

		static Response BulkError(string code, string message) => Response.Json(400, new Dictionary<string, object> { { "exceptionCode", code }, { "exceptionMessage", message } });

		static Response InvalidUrl(Request r) => BulkError("InvalidUrl", r.Method + " " + r.Path + " is not a Bulk API resource");
	}
}
