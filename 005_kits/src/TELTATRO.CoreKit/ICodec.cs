namespace TELTATRO.CoreKit
{
	/// <summary>
	/// How sure a probe is that data is in its format.
	/// </summary>
	public enum Certainty
	{
		/// <summary>The data is in the format.</summary>
		Affirm,
		/// <summary>The data is not in the format.</summary>
		Deny
	}

	/// <summary>
	/// Recognizes a data format from the beginning of the data.
	/// </summary>
	public interface IProbing
	{
		/// <summary>
		/// Tells whether the data is in this format.
		/// </summary>
		Certainty Probe(byte[] data);
	}

	/// <summary>
	/// Turns objects into bytes of one format and back.
	/// </summary>
	public interface ICodec : IProbing
	{
		/// <summary>
		/// Reads an object of type T from encoded bytes.
		/// </summary>
		T Decode<T>(byte[] data);

		/// <summary>
		/// Writes an object as encoded bytes.
		/// </summary>
		byte[] Encode<T>(T item);
	}

	/// <summary>
	/// A codec that hands its content on to the next codec of a chain (e.g. a compression around a serialization).
	/// </summary>
	public interface ICodecChain : ICodec
	{
		/// <summary>
		/// Sets the codec that comes after this one, and returns this one.
		/// </summary>
		ICodec Link(ICodec subsequent);
	}
}
