namespace TELTATRO.CoreKit
{
	/// <summary>
	/// State of the product that every part reads.
	/// </summary>
	public static class GlobalVariables
	{
		/// <summary>
		/// Whether the product runs as a trial. No licence is installed with this product (its licensing is not part of it),
		/// so it always does.
		/// </summary>
		public static bool InTrial { get { return true; } }
	}
}
