using System;
using System.ComponentModel.Composition;

namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	/// Exports a dialog view to MEF under DialogVisualizer.MefLocatorKey, with its Key as metadata.
	/// </summary>
	[MetadataAttribute]
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class ExportDialogVisualizerAttribute : ExportAttribute
	{
		public ExportDialogVisualizerAttribute(string key)
			: base(DialogVisualizer.MefLocatorKey)
		{
			Key = key;
		}

		public string Key { get; set; }
	}
}
