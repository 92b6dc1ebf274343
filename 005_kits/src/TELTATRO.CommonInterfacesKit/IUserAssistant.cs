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
	}
}
