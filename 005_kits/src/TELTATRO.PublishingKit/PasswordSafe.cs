using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using TELTATRO.CoreKit;

namespace TELTATRO.PublishingKit
{
	/// <summary>
	/// The credentials of the publishing destinations, one per host and directory, kept encrypted for the current user in a registry.
	/// </summary>
	public class PasswordSafe
	{
		readonly string mFolder;
		readonly Registry mRoot;
		readonly Dictionary<string, string[]> mCredentials = new Dictionary<string, string[]>();

		/// <summary>
		/// The safe kept under this key of the registry.
		/// </summary>
		public PasswordSafe(string folder, Registry root)
		{
			mFolder = folder;
			mRoot = root;
		}

		/// <summary>
		/// Reads the credentials from the registry.
		/// </summary>
		public void Load()
		{
			mCredentials.Clear();
			foreach (var entry in mRoot.GetStringList(mFolder))
			{
				var parts = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(entry), null, DataProtectionScope.CurrentUser)).Split('\n');
				mCredentials[parts[0] + "\n" + parts[1]] = parts;
			}
		}

		/// <summary>
		/// Adds the credential of a user at a host and directory, replacing the one kept before.
		/// </summary>
		public void AddCredential(string host, string directory, string user, string secret)
		{
			mCredentials[host + "\n" + directory] = new[] { host, directory, user, secret };
		}

		/// <summary>
		/// Writes the credentials to the registry.
		/// </summary>
		public void Save()
		{
			var list = new StringList();
			list.AddRange(mCredentials.Values.Select(c => Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(string.Join("\n", c)), null, DataProtectionScope.CurrentUser))));
			mRoot.SetList(mFolder, list);
		}
	}
}
