namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	/// The MEF metadata of a dialog view's export.
	/// </summary>
	public interface IDialogVisualizerMetadata
	{
		string Key { get; }

		/// <summary>
		/// MEF's own type identity of the export: the view's full type name.
		/// </summary>
		string ExportTypeIdentity { get; }
	}
}
