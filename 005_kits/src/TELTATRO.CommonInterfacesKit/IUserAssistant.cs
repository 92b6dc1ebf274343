namespace TELTATRO.CommonInterfacesKit
{
	/// <summary>
	/// Asks the user and tells the user, on behalf of a piece of work.
	/// </summary>
	public interface IUserAssistant
	{
		/// <summary>
		/// Asks a yes or no question; true for yes.
		/// </summary>
		bool ConfirmYesNo(string message);

		/// <summary>
		/// Tells the user something and waits for OK.
		/// </summary>
		void ConfirmOK(string message);

		/// <summary>
		/// Tells the user that something failed.
		/// </summary>
		void ReportException(string message);

		/// <summary>
		/// Composes the message (as <see cref="string.Format(string, object[])"/> does) that the next
		/// <see cref="ReportException()"/> tells.
		/// </summary>
		void Format(string format, params object[] args);

		/// <summary>
		/// Tells the user that something failed, with the message composed by <see cref="Format"/>.
		/// </summary>
		void ReportException();
	}
}
