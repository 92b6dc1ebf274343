// The Salesforce service stand-in for the tests and the example, not Salesforce: HTTP/1.1 messages on a tunnel.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace SalesforceStandIn
{
	/// <summary>One HTTP/1.1 request read from a tunnel.</summary>
	internal class Request
	{
		public string Method;
		public string Path;
		public string Host;
		public Dictionary<string, string> Query = new Dictionary<string, string>();
		public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public byte[] Body = new byte[0];

		public string Header(string name)
		{
			string value;
			return Headers.TryGetValue(name, out value) ? value : string.Empty;
		}

		/// <summary>Reads the next request (its body by Content-Length, as the kit's clients send it), or null when the peer has closed the connection.</summary>
		public static Request Read(Stream from, string tunnelHost)
		{
			string line = ReadLine(from);
			while (line == string.Empty) line = ReadLine(from);
			if (line == null) return null;
			string[] parts = line.Split(' ');
			if (parts.Length != 3) throw new InvalidDataException("bad request line: " + line);
			var request = new Request { Method = parts[0] };
			string target = parts[1];
			for (string header = ReadLine(from); !string.IsNullOrEmpty(header); header = ReadLine(from))
			{
				int colon = header.IndexOf(':');
				if (colon > 0) request.Headers[header.Substring(0, colon).Trim()] = header.Substring(colon + 1).Trim();
			}
			request.Host = request.Header("Host").Split(':')[0];
			if (request.Host.Length == 0) request.Host = tunnelHost;
			int question = target.IndexOf('?');
			request.Path = Uri.UnescapeDataString(question < 0 ? target : target.Substring(0, question));
			if (question >= 0)
			{
				foreach (string pair in target.Substring(question + 1).Split('&').Where(p => p.Length > 0))
				{
					int eq = pair.IndexOf('=');
					request.Query[Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq))] = eq < 0 ? string.Empty : Uri.UnescapeDataString(pair.Substring(eq + 1));
				}
			}
			// Only Content-Length framing is read, and Content-Encoding is never looked at, so a
			// gzip-compressed request body, which Salesforce accepts, reaches the handlers still
			// compressed.
			request.Body = ReadExactly(from, request.Headers.ContainsKey("Content-Length") ? int.Parse(request.Header("Content-Length"), CultureInfo.InvariantCulture) : 0);
			return request;
		}

		/// <summary>Reads one CRLF-terminated line (ISO-8859-1), or null at the end of the stream.</summary>
		public static string ReadLine(Stream from)
		{
			var line = new StringBuilder();
			for (int b = from.ReadByte(); b != '\n'; b = from.ReadByte())
			{
				if (b < 0) return line.Length == 0 ? null : line.ToString();
				if (b != '\r') line.Append((char)b);
			}
			return line.ToString();
		}

		static byte[] ReadExactly(Stream from, int count)
		{
			var data = new byte[count];
			for (int read = 0, n; read < count; read += n)
			{
				n = from.Read(data, read, count - read);
				if (n <= 0) throw new EndOfStreamException();
			}
			return data;
		}
	}

	/// <summary>One answer: status, body and its media type.</summary>
	internal class Response
	{
		static readonly JavaScriptSerializer sJson = new JavaScriptSerializer { MaxJsonLength = int.MaxValue, RecursionLimit = 64 };

		public int Status;
		public string ContentType = "application/json;charset=UTF-8";
		public byte[] Body = new byte[0];

		/// <summary>A JSON answer; the serializer writes no whitespace before the value and no BOM.</summary>
		public static Response Json(int status, object value) => new Response { Status = status, Body = new UTF8Encoding(false).GetBytes(sJson.Serialize(value)) };

		public static Response Empty(int status) => new Response { Status = status };

		/// <summary>Parses JSON strictly (RFC 8259) into Dictionary&lt;string, object&gt;, object[] and primitives; throws ArgumentException on malformed text.</summary>
		public static object Parse(string json)
		{
			int pos = 0;
			object value = Value(json, ref pos);
			Space(json, ref pos);
			if (pos != json.Length) throw Malformed(json, pos);
			return value;
		}

		static readonly Regex sNumber = new Regex(@"\G-?(0|[1-9][0-9]*)(\.[0-9]+)?([eE][-+]?[0-9]+)?");

		static object Value(string json, ref int pos)
		{
			Space(json, ref pos);
			if (pos >= json.Length) throw Malformed(json, pos);
			if (json[pos] == '"') return Text(json, ref pos);
			if (json[pos] == '{' || json[pos] == '[')
			{
				bool array = json[pos++] == '[';
				var items = new List<object>();
				var members = new Dictionary<string, object>();
				Space(json, ref pos);
				if (pos < json.Length && json[pos] == (array ? ']' : '}')) { pos++; return array ? (object)items.ToArray() : members; }
				while (true)
				{
					if (array) items.Add(Value(json, ref pos));
					else
					{
						Space(json, ref pos);
						string name = pos < json.Length && json[pos] == '"' ? Text(json, ref pos) : throw Malformed(json, pos);
						Space(json, ref pos);
						if (pos >= json.Length || json[pos++] != ':') throw Malformed(json, pos - 1);
						members[name] = Value(json, ref pos);
					}
					Space(json, ref pos);
					char next = pos < json.Length ? json[pos++] : '\0';
					if (next == (array ? ']' : '}')) return array ? (object)items.ToArray() : members;
					if (next != ',') throw Malformed(json, pos - 1);
				}
			}
			foreach (string word in new[] { "true", "false", "null" })
			{
				if (string.CompareOrdinal(json, pos, word, 0, word.Length) == 0) { pos += word.Length; return word == "null" ? null : (object)(word == "true"); }
			}
			var number = sNumber.Match(json, pos);
			if (!number.Success) throw Malformed(json, pos);
			pos += number.Length;
			int small;
			long large;
			decimal exact;
			if (int.TryParse(number.Value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out small)) return small;
			if (long.TryParse(number.Value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out large)) return large;
			if (decimal.TryParse(number.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out exact)) return exact;
			return double.Parse(number.Value, CultureInfo.InvariantCulture);
		}

		static string Text(string json, ref int pos)
		{
			var text = new StringBuilder();
			for (pos++; pos < json.Length; )
			{
				char c = json[pos++];
				if (c == '"') return text.ToString();
				if (c < ' ') break;
				if (c != '\\') { text.Append(c); continue; }
				int escape = pos < json.Length ? "\"\\/bfnrt".IndexOf(json[pos++]) : -1;
				ushort unit;
				if (escape >= 0) text.Append("\"\\/\b\f\n\r\t"[escape]);
				else if (json[pos - 1] == 'u' && pos + 4 <= json.Length && ushort.TryParse(json.Substring(pos, 4), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out unit)) { text.Append((char)unit); pos += 4; }
				else break;
			}
			throw Malformed(json, pos - 1);
		}

		static void Space(string json, ref int pos)
		{
			while (pos < json.Length && (json[pos] == ' ' || json[pos] == '\t' || json[pos] == '\n' || json[pos] == '\r')) pos++;
		}

		static ArgumentException Malformed(string json, int pos) => new ArgumentException("Unexpected character at position " + pos + " of the JSON text" + (pos < json.Length ? ": '" + json[pos] + "'" : ": end of text"));

		public void Write(Stream to, bool gzip)
		{
			byte[] body = Body;
			gzip = gzip && body.Length > 0;
			if (gzip)
			{
				var packed = new MemoryStream();
				using (var zip = new GZipStream(packed, CompressionMode.Compress, true)) zip.Write(body, 0, body.Length);
				body = packed.ToArray();
			}
			var head = new StringBuilder();
			head.AppendFormat("HTTP/1.1 {0} {1}\r\n", Status, System.Web.HttpWorkerRequest.GetStatusDescription(Status));
			head.AppendFormat("Date: {0:R}\r\n", DateTime.UtcNow);
			if (Status != 204)
			{
				head.AppendFormat("Content-Type: {0}\r\n", ContentType);
				if (gzip) head.Append("Content-Encoding: gzip\r\n");
				head.AppendFormat("Content-Length: {0}\r\n", body.Length);
			}
			head.Append("\r\n");
			byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());
			to.Write(headBytes, 0, headBytes.Length);
			if (Status != 204) to.Write(body, 0, body.Length);
			to.Flush();
		}
	}
}
