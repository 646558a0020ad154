/*
 * Checks DialogVisualizer's window registry by key and its type search by full name; the accessor
 * lets the test read the private _registeredWindows dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MVVM.Sample.UI.Helpers;
using Xunit;

namespace MVVM.Sample.UI.Tests
{
	public class DialogVisualizerTests
	{
		[Fact]
		public void RegistersAndUnregistersWindowsByKey()
		{
			var visualizer = DialogVisualizer_Accessor.AttachShadow(new DialogVisualizer());

			visualizer.Register("Eins", typeof(string));
			// The dictionary overload registers each entry through Register(key, type), so all
			// three keys land in the one registry.
			visualizer.Register(new Dictionary<string, Type> { { "Zwei", typeof(int) }, { "Drei", typeof(bool) } });
			Assert.Equal(typeof(int), visualizer._registeredWindows["Zwei"]);
			// Sorted, since a Dictionary does not guarantee its key order.
			Assert.Equal(new[] { "Drei", "Eins", "Zwei" }, visualizer._registeredWindows.Keys.OrderBy(key => key));

			Assert.True(visualizer.Unregister("Eins"));
			// Unregister returns Dictionary.Remove's result: false for a key already removed or
			// never added.
			Assert.False(visualizer.Unregister("Eins"));
			Assert.False(visualizer.Unregister("Vier"));
			Assert.Equal(new[] { "Drei", "Zwei" }, visualizer._registeredWindows.Keys.OrderBy(key => key));
		}

		[Fact]
		public void FindsTypesByFullNameAmongTheLoadedAssemblies()
		{
			Assert.Equal(typeof(DialogVisualizer), DialogVisualizer_Accessor.FindType("MVVM.Sample.UI.Helpers.DialogVisualizer"));
			Assert.Equal(typeof(Model.Ortschaft), DialogVisualizer_Accessor.FindType("MVVM.Sample.Model.Ortschaft"));
			Assert.Null(DialogVisualizer_Accessor.FindType("MVVM.Sample.UI.Views.Nirgendwo"));
		}
	}
}
