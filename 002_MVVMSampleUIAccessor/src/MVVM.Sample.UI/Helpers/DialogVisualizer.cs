using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows;

namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	/// Opens windows by key: those registered by hand and the views exported with ExportDialogVisualizer.
	/// </summary>
	public class DialogVisualizer : IDialogVisualizer
	{
		/// <summary>
		/// The MEF contract name of the dialog views' exports.
		/// </summary>
		public const string MefLocatorKey = "MVVM.Sample.UI.DialogVisualizer";

		private Dictionary<string, Type> _registeredWindows = new Dictionary<string, Type>();
		private IEnumerable<Lazy<object, IDialogVisualizerMetadata>> _locatedVisuals;
		private bool _haveLoadedVisuals;

		/// <summary>
		/// Finds a type by its full name among the loaded assemblies.
		/// </summary>
		public static Type FindType(string typeName)
		{
			return AppDomain.CurrentDomain.GetAssemblies()
				.Select(assembly => assembly.GetType(typeName))
				.FirstOrDefault(type => type != null);
		}

		public void Register(Dictionary<string, Type> startupData)
		{
			foreach (var entry in startupData)
			{
				Register(entry.Key, entry.Value);
			}
		}

		public void Register(string key, Type winType)
		{
			_registeredWindows[key] = winType;
		}

		public bool Unregister(string key)
		{
			return _registeredWindows.Remove(key);
		}

		public bool Show(string key, bool setOwner, EventHandler<UICompletedEventArgs> completedProc)
		{
			return Show(key, null, setOwner, completedProc);
		}

		public bool? ShowDialog(string key)
		{
			return ShowDialog(key, null);
		}

		/// <summary>
		/// Opens the window non-modal; false when none is registered under the key.
		/// </summary>
		public bool Show(string key, object state, bool setOwner, EventHandler<UICompletedEventArgs> completedProc)
		{
			var window = CreateWindow(key, state, setOwner, completedProc, false);
			if (window == null)
			{
				return false;
			}
			window.Show();
			return true;
		}

		/// <summary>
		/// Opens the window modal and returns its dialog result.
		/// </summary>
		public bool? ShowDialog(string key, object state)
		{
			var window = CreateWindow(key, state, true, null, true);
			return window == null ? null : window.ShowDialog();
		}

		public Window CreateWindow(string key, object dataContext, bool setOwner, EventHandler<UICompletedEventArgs> completedProc, bool isModal)
		{
			CheckForDynamicRegisters();
			Type winType;
			if (!_registeredWindows.TryGetValue(key, out winType))
			{
				return null;
			}

			var window = (Window)Activator.CreateInstance(winType);
			window.DataContext = dataContext;
			if (setOwner)
			{
				window.Owner = Application.Current.MainWindow;
			}
			if (completedProc != null)
			{
				window.Closed += (sender, e) => completedProc(this, new UICompletedEventArgs
				{
					State = dataContext,
					Result = isModal ? window.DialogResult : null
				});
			}
			return window;
		}

		/// <summary>
		/// Registers, once, the views that the program's assembly exports under MefLocatorKey.
		/// </summary>
		public void CheckForDynamicRegisters()
		{
			if (_haveLoadedVisuals)
			{
				return;
			}
			_haveLoadedVisuals = true;

			using (var container = new CompositionContainer(new AssemblyCatalog(typeof(DialogVisualizer).Assembly)))
			{
				_locatedVisuals = container.GetExports<object, IDialogVisualizerMetadata>(MefLocatorKey).ToList();
			}
			foreach (var visual in _locatedVisuals)
			{
				Register(visual.Metadata.Key, FindType(visual.Metadata.ExportTypeIdentity));
			}
		}
	}
}
