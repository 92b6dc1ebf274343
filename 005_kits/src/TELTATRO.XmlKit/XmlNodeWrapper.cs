namespace TELTATRO.XmlKit
{
	/// <summary>
	/// Helpers for reading XML nodes.
	/// </summary>
	public static class XmlNodeWrapper
	{
	}
}
