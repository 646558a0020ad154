/*
 * Recomputes the star columns' widths on each SizeChanged of a ListView that has IsEnabled set.
 * The handler does nothing unless the view is a GridView with at least one column marked by
 * GridViewColumnStarSizing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MVVM.Sample.UI.Attached
{
	/// <summary>
	/// Shares a ListView's free width, after its fixed-width columns, among its star columns (GridViewColumnStarSizing).
	/// </summary>
	public static class ListViewStarSizing
	{
		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached(
			"IsEnabled", typeof(bool), typeof(ListViewStarSizing), new PropertyMetadata(false, OnIsEnabledChanged));

		public static void SetIsEnabled(DependencyObject element, bool value)
		{
			element.SetValue(IsEnabledProperty, value);
		}

		public static bool GetIsEnabled(DependencyObject element)
		{
			return (bool)element.GetValue(IsEnabledProperty);
		}

		private static void OnIsEnabledChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var list = obj as ListView;
			if (list == null)
			{
				return;
			}
			if ((bool)args.NewValue)
			{
				list.SizeChanged += list_SizeChanged;
			}
			else
			{
				list.SizeChanged -= list_SizeChanged;
			}
		}

		private static void list_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			var list = (ListView)sender;
			var gridView = list.View as GridView;
			if (gridView == null)
			{
				return;
			}
			var starColumns = gridView.Columns.Where(GridViewColumnStarSizing.GetIsEnabled).ToList();
			if (starColumns.Count == 0)
			{
				return;
			}
			// The fixed width is the sum of the ActualWidth of every column that is not a star
			// column.
			double fixedWidth = gridView.Columns.Except(starColumns).Sum(column => column.ActualWidth);
			// the list's border and its vertical scroll bar take their room too
			double freeWidth = list.ActualWidth - fixedWidth - SystemParameters.VerticalScrollBarWidth - 10;
			foreach (var column in starColumns)
			{
				// Each star column gets an equal share, clamped at 0: with a list of 600, fixed
				// columns of 260 and a scroll bar of 17, the free width is 313, so two star
				// columns get 156.5 each.
				column.Width = Math.Max(0, freeWidth / starColumns.Count);
			}
		}
	}
}
