using System.Collections.Generic;
using System.Linq;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// A list of addresses. Two lists are equal when they hold equal addresses in the same order.
	/// </summary>
	public class UrlList : List<Url>
	{
		/// <summary>
		/// Creates an empty list.
		/// </summary>
		public UrlList()
		{
		}

		/// <summary>
		/// Creates a list of the given addresses.
		/// </summary>
		public UrlList(IEnumerable<Url> urls)
			: base(urls ?? Enumerable.Empty<Url>())
		{
		}

		/// <summary>
		/// Creates a list of the addresses of the given paths.
		/// </summary>
		public UrlList(IEnumerable<string> paths)
			: base((paths ?? Enumerable.Empty<string>()).Select(path => new Url(path)))
		{
		}

		/// <summary>
		/// Creates a list from addresses written one after the other, such as <c>a.xlsx|b.xlsx</c>; blank entries are
		/// skipped, and null or "" gives an empty list.
		/// </summary>
		public UrlList(string list, char separator)
		{
			if (!string.IsNullOrEmpty(list))
			{
				AddRange(list.Split(separator).Where(item => !string.IsNullOrWhiteSpace(item)).Select(item => new Url(item)));
			}
		}

		/// <summary>
		/// Adds each of the other addresses that the list does not hold yet.
		/// </summary>
		public void AppendUnique(IEnumerable<IUrl> other)
		{
			if (other != null)
			{
				foreach (IUrl url in other.ToList())
				{
					this.AddUnique(url.ToUrl());
				}
			}
		}

		/// <summary>
		/// Removes the entries that are equal to any of the other addresses.
		/// </summary>
		public void RemoveEqual(IEnumerable<IUrl> other)
		{
			if (other != null)
			{
				var remove = new HashSet<Url>(other.Select(url => url.ToUrl()));
				RemoveAll(remove.Contains);
			}
		}

		/// <summary>
		/// Makes every entry relative to a folder (see <see cref="Url.ToRelative"/>), keeping its tag.
		/// </summary>
		public void MakeRelative(IUrl baseFolder)
		{
			for (int index = 0; index < Count; index++)
			{
				Url relative = this[index].ToRelative(baseFolder).ToUrl();
				relative.Tag = this[index].Tag;
				this[index] = relative;
			}
		}

		/// <summary>
		/// Moves the entries inside <paramref name="oldPrefix"/> to the same place inside <paramref name="newPrefix"/>,
		/// keeping their tags; the other entries stay as they are.
		/// </summary>
		public void ReplacePrefix(IUrl oldPrefix, IUrl newPrefix)
		{
			for (int index = 0; index < Count; index++)
			{
				this[index] = ReplacePrefix(this[index], oldPrefix, newPrefix);
			}
		}

		/// <summary>
		/// The deepest folder that contains every entry; an empty address when the list is empty or the entries share no folder.
		/// </summary>
		public IUrl ComputeCommonParentFolder()
		{
			if (Count == 0)
			{
				return new Url();
			}
			IUrl folder = this[0].ToFolder();
			foreach (Url url in this.Skip(1))
			{
				while (!folder.IsPrefixOf(url))
				{
					IUrl parent = folder.ToFolder();
					if (parent.Equals(folder) || !parent.IsPrefixOf(folder))
					{
						return new Url();
					}
					folder = parent;
				}
			}
			return folder;
		}

		/// <summary>
		/// The addresses as strings (see <see cref="Url.ToString"/>).
		/// </summary>
		public StringList ToStringList()
		{
			var result = new StringList();
			result.AddRange(this.Select(url => url.ToString()));
			return result;
		}

		/// <summary>
		/// Tells whether the other object is a list of equal addresses in the same order.
		/// </summary>
		public override bool Equals(object obj)
		{
			var other = obj as UrlList;
			return other != null && (ReferenceEquals(this, other) || this.SequenceEqual(other));
		}

		/// <summary>
		/// A hash of the addresses, as compared by <see cref="Equals(object)"/>.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 17;
			foreach (Url url in this)
			{
				hash = hash * 31 + (url == null ? 0 : url.GetHashCode());
			}
			return hash;
		}

		/// <summary>
		/// The address moved from one folder to another, with its tag; the address itself when it is not in the old folder.
		/// </summary>
		internal static Url ReplacePrefix(Url url, IUrl oldPrefix, IUrl newPrefix)
		{
			if (url == null || oldPrefix == null || newPrefix == null || !oldPrefix.IsPrefixOf(url))
			{
				return url;
			}
			Url moved = url.ToRelative(oldPrefix).ToAbsolute(newPrefix).ToUrl();
			moved.Tag = url.Tag;
			return moved;
		}
	}
}
