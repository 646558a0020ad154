using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using JulMar.Windows.Behaviors;

namespace MVVM.Sample.UI.Helpers
{
	public static class Helper
	{
		/// <summary>
		/// True while a designer hosts the code.
		/// </summary>
		public static bool InDesignMode
		{
			get { return DesignerProperties.GetIsInDesignMode(new DependencyObject()); }
		}

		/// <summary>
		/// Sorts the view by the clicked column: ascending, or descending when it already sorts ascending by it.
		/// </summary>
		public static void DoGridViewSorting(EventParameters eventParameters, ICollectionView collection)
		{
			var routedEventArgs = eventParameters == null ? null : eventParameters.EventArgs as RoutedEventArgs;
			var header = routedEventArgs == null ? null : routedEventArgs.OriginalSource as GridViewColumnHeader;
			if (header == null || collection == null)
			{
				return;
			}

			string[] properties = GetHeaderDataTemplateProperties(header);
			if (properties.Length == 0)
			{
				return;
			}

			var direction = SortsBy(collection, properties[0]) == ListSortDirection.Ascending
				? ListSortDirection.Descending
				: ListSortDirection.Ascending;
			using (collection.DeferRefresh())
			{
				collection.SortDescriptions.Clear();
				foreach (string property in properties)
				{
					collection.SortDescriptions.Add(new SortDescription(property, direction));
				}
			}
		}

		/// <summary>
		/// The header template with the arrow of the current direction when the view sorts by sortCriteria, else the plain one.
		/// </summary>
		public static DataTemplate GetSortHeaderTemplate(ICollectionView collection, string sortCriteria, HeaderAlignment headerAlignment)
		{
			ListSortDirection? direction = SortsBy(collection, sortCriteria);
			return direction.HasValue
				? GridViewHeaderTemplateSelector.GetGridViewHeaderTemplate(direction.Value, headerAlignment)
				: GetHeaderTemplate(headerAlignment);
		}

		public static DataTemplate GetHeaderTemplate(HeaderAlignment headerAlignment)
		{
			return GridViewHeaderTemplateSelector.GetGridViewHeaderTemplate(headerAlignment);
		}

		/// <summary>
		/// The properties that a column header sorts by: the property that its column shows.
		/// </summary>
		public static string[] GetHeaderDataTemplateProperties(object sender)
		{
			var header = sender as GridViewColumnHeader;
			var binding = header == null || header.Column == null ? null : header.Column.DisplayMemberBinding as Binding;
			return binding == null || binding.Path == null ? new string[0] : new[] { binding.Path.Path };
		}

		private static ListSortDirection? SortsBy(ICollectionView collection, string property)
		{
			var first = collection == null ? null : collection.SortDescriptions.Cast<SortDescription?>().FirstOrDefault();
			return first.HasValue && first.Value.PropertyName == property ? first.Value.Direction : (ListSortDirection?)null;
		}
	}
}
