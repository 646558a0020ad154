namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	/// How a column header's text is aligned.
	/// </summary>
	public enum HeaderAlignment
	{
		Left,
		Right,
		Center
	}
}
