using System.Windows;
using System.Windows.Controls;

namespace MVVM.Sample.UI.Attached
{
	/// <summary>
	/// Marks a GridViewColumn as a star column: ListViewStarSizing gives it a share of the list's free width.
	/// </summary>
	public static class GridViewColumnStarSizing
	{
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached(
			"IsEnabled", typeof(bool), typeof(GridViewColumnStarSizing), new PropertyMetadata(false, OnIsEnabledChanged));

		public static void SetIsEnabled(DependencyObject element, bool value)
		{
			element.SetValue(IsEnabledProperty, value);
		}

		public static bool GetIsEnabled(DependencyObject element)
		{
			return (bool)element.GetValue(IsEnabledProperty);
		}

		/// <summary>
		/// A column that is no longer a star column sizes itself to its content again.
		/// </summary>
		private static void OnIsEnabledChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			if (!(bool)args.NewValue)
			{
				obj.ClearValue(GridViewColumn.WidthProperty);
			}
		}
	}
}
