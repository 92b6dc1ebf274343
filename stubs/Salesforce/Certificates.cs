// The Salesforce service stand-in for the tests and the example, not Salesforce: its test certificate authority and TLS certificate.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using MX = Mono.Security.X509;

namespace SalesforceStandIn
{
	/// <summary>
	/// Creates (or reuses) the stand-in's test CA in a folder and the server certificate it signs for the Salesforce hosts.
	/// Mono 6.8 lacks CertificateRequest, so Mono's own Mono.Security builder and PKCS#12 writer do the work.
	/// </summary>
	internal static class Certificates
	{
		const string Password = "stand-in";
		static readonly string[] Hosts = { "login.salesforce.com", "test.salesforce.com", "*.salesforce.com" };

		/// <summary>Loads or creates ca.pfx, ca.pem and server.pfx in the folder; returns the server certificate with its key.</summary>
		public static X509Certificate2 Load(string folder, out string caPemPath)
		{
			Directory.CreateDirectory(folder);
			string caPfx = Path.Combine(folder, "ca.pfx");
			if (!File.Exists(caPfx))
			{
				// The subject is unique per CA, so two CAs never share a file name in a hashed trust folder.
				string subject = "CN=Salesforce stand-in test CA " + Guid.NewGuid().ToString("N").Substring(0, 8);
				var key = new RSACryptoServiceProvider(2048);
				var builder = Builder(subject, subject, key, 3650);
				builder.Extensions.Add(new MX.Extensions.BasicConstraintsExtension { CertificateAuthority = true });
				builder.Extensions.Add(new MX.Extensions.KeyUsageExtension { KeyUsage = MX.Extensions.KeyUsages.keyCertSign | MX.Extensions.KeyUsages.cRLSign });
				WriteOnce(caPfx, Pkcs12(builder.Sign(key), key));
			}
			var ca = new MX.PKCS12(File.ReadAllBytes(caPfx), Password);
			var caCert = ca.Certificates[0];
			caPemPath = Path.Combine(folder, "ca.pem");
			string pem = "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(caCert.RawData, Base64FormattingOptions.InsertLineBreaks).Replace("\r\n", "\n") + "\n-----END CERTIFICATE-----\n";
			if (Read(caPemPath) == null || Encoding.ASCII.GetString(Read(caPemPath)) != pem)
			{
				Replace(caPemPath, Encoding.ASCII.GetBytes(pem));
			}

			string serverPfx = Path.Combine(folder, "server.pfx");
			try
			{
				var old = new X509Certificate2(Read(serverPfx), Password);
				if (old.Issuer == new X509Certificate2(caCert.RawData).Subject && old.NotAfter > DateTime.Now.AddDays(1))
				{
					return old;
				}
			}
			catch (Exception e) when (e is ArgumentException || e is CryptographicException)
			{
				// None yet (or being replaced by another stand-in): make one.
			}
			// The server certificate is signed by this test CA, not by a public authority as the
			// real Salesforce hosts' certificates are, so a client accepts it only after ca.pem is
			// trusted.
			var serverKey = new RSACryptoServiceProvider(2048);
			var leaf = Builder(caCert.SubjectName, "CN=login.salesforce.com", serverKey, 800);
			leaf.Extensions.Add(new MX.Extensions.SubjectAltNameExtension(null, Hosts, null, null));
			var usage = new MX.Extensions.ExtendedKeyUsageExtension();
			usage.KeyPurpose.Add("1.3.6.1.5.5.7.3.1");
			leaf.Extensions.Add(usage);
			byte[] pfx = Pkcs12(leaf.Sign((RSA)ca.Keys[0]), serverKey);
			Replace(serverPfx, pfx);
			return new X509Certificate2(pfx, Password);
		}

		static MX.X509CertificateBuilder Builder(string issuer, string subject, RSA key, int days)
		{
			var serial = Guid.NewGuid().ToByteArray();
			serial[0] = serial[serial.Length - 1] = 0x42;
			return new MX.X509CertificateBuilder(3)
			{
				SerialNumber = serial,
				IssuerName = issuer,
				SubjectName = subject,
				SubjectPublicKey = key,
				NotBefore = DateTime.UtcNow.AddDays(-1),
				NotAfter = DateTime.UtcNow.AddDays(days),
				Hash = "SHA256"
			};
		}

		static byte[] Pkcs12(byte[] certificate, RSA key)
		{
			var p12 = new MX.PKCS12 { Password = Password };
			p12.AddCertificate(new MX.X509Certificate(certificate));
			p12.AddPkcs8ShroudedKeyBag(key);
			return p12.GetBytes();
		}

		// Another stand-in starting on the same folder at the same time keeps the first CA written.
		static void WriteOnce(string path, byte[] data)
		{
			string temp = path + "." + Guid.NewGuid().ToString("N");
			File.WriteAllBytes(temp, data);
			try { File.Move(temp, path); }
			catch (IOException) { File.Delete(temp); }
		}

		static byte[] Read(string path)
		{
			try { return File.ReadAllBytes(path); }
			catch (IOException) { return null; }
		}

		static void Replace(string path, byte[] data)
		{
			string temp = path + "." + Guid.NewGuid().ToString("N");
			File.WriteAllBytes(temp, data);
			if (File.Exists(path)) File.Delete(path);
			try { File.Move(temp, path); }
			catch (IOException) { File.Delete(temp); }
		}

		/// <summary>
		/// OpenSSL's subject name hash (X509_NAME_hash), the file name Mono's hashed trust folder looks up:
		/// SHA-1 of the name's relative names re-encoded canonically (string values as UTF8String, lower case,
		/// spaces trimmed and folded, no outer SEQUENCE), first four bytes read little-endian.
		/// Multi-valued relative names are kept in their order (the stand-in's names have none).
		/// </summary>
		public static uint SubjectHash(byte[] name)
		{
			int pos = 0;
			int end = Enter(name, ref pos);
			var canon = new MemoryStream();
			while (pos < end)
			{
				int setEnd = Enter(name, ref pos);
				var set = new MemoryStream();
				while (pos < setEnd)
				{
					Enter(name, ref pos);
					int oidStart = pos;
					int oidEnd = Enter(name, ref pos);
					pos = oidEnd;
					var entry = new MemoryStream();
					entry.Write(name, oidStart, oidEnd - oidStart);
					byte tag = name[pos];
					int valueStart = pos;
					int valueEnd = Enter(name, ref pos);
					string text = null;
					if (tag == 0x0C || tag == 0x13 || tag == 0x14 || tag == 0x16 || tag == 0x1A || tag == 0x12) text = Encoding.UTF8.GetString(name, pos, valueEnd - pos);
					else if (tag == 0x1E) text = Encoding.BigEndianUnicode.GetString(name, pos, valueEnd - pos);
					if (text != null)
					{
						var folded = new StringBuilder();
						foreach (string part in text.Split(new[] { ' ', '\t', '\n', '\v', '\f', '\r' }, StringSplitOptions.RemoveEmptyEntries))
						{
							if (folded.Length > 0) folded.Append(' ');
							foreach (char c in part) folded.Append(c >= 'A' && c <= 'Z' ? (char)(c + 32) : c);
						}
						Der(entry, 0x0C, Encoding.UTF8.GetBytes(folded.ToString()));
					}
					else
					{
						entry.Write(name, valueStart, valueEnd - valueStart);
					}
					Der(set, 0x30, entry.ToArray());
					pos = valueEnd;
				}
				Der(canon, 0x31, set.ToArray());
			}
			using (var sha1 = SHA1.Create())
			{
				byte[] h = sha1.ComputeHash(canon.ToArray());
				return (uint)(h[0] | h[1] << 8 | h[2] << 16 | h[3] << 24);
			}
		}

		// Steps over a tag and length; pos is left at the content, the content's end is returned.
		static int Enter(byte[] der, ref int pos)
		{
			pos++;
			int length = der[pos++];
			if (length > 0x80)
			{
				int count = length - 0x80;
				length = 0;
				while (count-- > 0) length = length << 8 | der[pos++];
			}
			return pos + length;
		}

		static void Der(Stream to, byte tag, byte[] content)
		{
			to.WriteByte(tag);
			if (content.Length < 0x80) to.WriteByte((byte)content.Length);
			else if (content.Length < 0x100) { to.WriteByte(0x81); to.WriteByte((byte)content.Length); }
			else { to.WriteByte(0x82); to.WriteByte((byte)(content.Length >> 8)); to.WriteByte((byte)content.Length); }
			to.Write(content, 0, content.Length);
		}
	}
}
