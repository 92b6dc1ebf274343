namespace TELTATRO.CoreKit
{
	/// <summary>
	/// A set of named parameters.
	/// </summary>
	public interface IParameterProvider
	{
		/// <summary>
		/// The names of the parameters.
		/// </summary>
		string[] Parameters { get; }

		/// <summary>
		/// The value of the named parameter.
		/// </summary>
		object this[string name] { get; }
	}
}
