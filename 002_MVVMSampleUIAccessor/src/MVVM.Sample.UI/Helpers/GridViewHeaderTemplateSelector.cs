using System.ComponentModel;
using System.Windows;

namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	/// Finds the column header DataTemplates of the program's resources (Helpers/HeaderTemplates.xaml).
	/// </summary>
	public static class GridViewHeaderTemplateSelector
	{
		/// <summary>
		/// The header template with an up (ascending) or down (descending) arrow.
		/// </summary>
		public static DataTemplate GetGridViewHeaderTemplate(ListSortDirection sortDirection, HeaderAlignment headerAlignment)
		{
			string arrow = sortDirection == ListSortDirection.Ascending ? "Up" : "Down";
			return (DataTemplate)Application.Current.FindResource(GetHeaderString(headerAlignment) + arrow);
		}

		/// <summary>
		/// The header template without an arrow.
		/// </summary>
		public static DataTemplate GetGridViewHeaderTemplate(HeaderAlignment headerAlignment)
		{
			return (DataTemplate)Application.Current.FindResource(GetHeaderString(headerAlignment));
		}

		public static string GetHeaderString(HeaderAlignment headerAlignment)
		{
			return "HeaderTemplate" + headerAlignment;
		}
	}
}
