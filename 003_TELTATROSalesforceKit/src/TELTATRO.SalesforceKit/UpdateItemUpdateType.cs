namespace TELTATRO.SalesforceKit
{
	/// <summary>
	/// How an update mapping item changes its target.
	/// </summary>
	public enum UpdateItemUpdateType
	{
		Update
	}
}
