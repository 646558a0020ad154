using System;
using System.Collections.Generic;

namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	/// Shows the windows registered under a key, with a data context (state).
	/// </summary>
	public interface IDialogVisualizer
	{
		void Register(string key, Type winType);

		bool Unregister(string key);

		bool Show(string key, bool setOwner, EventHandler<UICompletedEventArgs> completedProc);

		bool? ShowDialog(string key);

		bool Show(string key, object state, bool setOwner, EventHandler<UICompletedEventArgs> completedProc);

		bool? ShowDialog(string key, object state);
	}
}
