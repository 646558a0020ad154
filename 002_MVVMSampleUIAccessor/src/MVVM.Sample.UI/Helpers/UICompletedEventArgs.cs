using System;

namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	/// Tells how a window that a dialog visualizer showed was closed.
	/// </summary>
	public class UICompletedEventArgs : EventArgs
	{
		/// <summary>
		/// The window's data context.
		/// </summary>
		public object State { get; set; }

		/// <summary>
		/// The dialog result of a modal window.
		/// </summary>
		public bool? Result { get; set; }
	}
}
