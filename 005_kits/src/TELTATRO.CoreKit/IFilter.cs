using System;
using System.IO;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Changes the content of the files it is relevant to, e.g. while they are published.
	/// </summary>
	public interface IFilter
	{
		/// <summary>
		/// Tells whether the filter applies to the file at this address.
		/// </summary>
		bool Relevant(Uri source);

		/// <summary>
		/// Returns the filtered content of a stream.
		/// </summary>
		Stream Filter(Stream input);

		/// <summary>
		/// Replaces the content of a stream by its filtered content.
		/// </summary>
		void FilterInline(Stream stream);
	}

	/// <summary>
	/// Takes its parameters from a parameter provider.
	/// </summary>
	public interface IParameterConsumer
	{
		/// <summary>
		/// The parameters.
		/// </summary>
		IParameterProvider ParameterProvider { get; set; }
	}
}
