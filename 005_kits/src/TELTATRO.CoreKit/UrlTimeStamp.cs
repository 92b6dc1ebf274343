using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// The address of a file with the time it was last written when it was recorded.
	/// </summary>
	public class UrlTimeStamp
	{
		/// <summary>
		/// Records the file with its current last-write time.
		/// </summary>
		public UrlTimeStamp(Url url)
			: this(url, ReadTimeStamp(url))
		{
		}

		/// <summary>
		/// Records the file with a given last-write time (UTC; <see cref="DateTime.MinValue"/> for a missing file).
		/// </summary>
		public UrlTimeStamp(Url url, DateTime timeStamp)
		{
			Url = url;
			TimeStamp = timeStamp;
		}

		/// <summary>
		/// The address of the file.
		/// </summary>
		public Url Url { get; }

		/// <summary>
		/// The last-write time (UTC) of the file when it was recorded; <see cref="DateTime.MinValue"/> when it did not exist.
		/// </summary>
		public DateTime TimeStamp { get; }

		internal bool HasChanged
		{
			get { return ReadTimeStamp(Url) != TimeStamp; }
		}

		static DateTime ReadTimeStamp(Url url)
		{
			return url != null && url.DoesFileExist() ? File.GetLastWriteTimeUtc(url.ToFileSystemPath()) : DateTime.MinValue;
		}
	}

	/// <summary>
	/// A list of files with the times they were last written when they were recorded.
	/// </summary>
	public class UrlTimeStampList : List<UrlTimeStamp>
	{
		/// <summary>
		/// Creates an empty list.
		/// </summary>
		public UrlTimeStampList()
		{
		}

		/// <summary>
		/// Records the files with their current last-write times; null gives an empty list.
		/// </summary>
		public UrlTimeStampList(UrlList urls)
			: base((urls ?? new UrlList()).Select(url => new UrlTimeStamp(url)))
		{
		}

		/// <summary>
		/// The addresses of the files.
		/// </summary>
		public UrlList ToUrlList()
		{
			return new UrlList(this.Select(stamp => stamp.Url));
		}

		/// <summary>
		/// The entries whose file was written, created or deleted since it was recorded.
		/// </summary>
		public UrlTimeStampList ToChangedList()
		{
			var result = new UrlTimeStampList();
			result.AddRange(this.Where(stamp => stamp.HasChanged));
			return result;
		}

		/// <summary>
		/// Moves the entries inside <paramref name="oldPrefix"/> to the same place inside <paramref name="newPrefix"/>,
		/// keeping their time stamps.
		/// </summary>
		public void ReplacePrefix(IUrl oldPrefix, IUrl newPrefix)
		{
			for (int index = 0; index < Count; index++)
			{
				this[index] = new UrlTimeStamp(UrlList.ReplacePrefix(this[index].Url, oldPrefix, newPrefix), this[index].TimeStamp);
			}
		}
	}
}
