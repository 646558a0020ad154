using System.Windows;
using JulMar.Windows.Behaviors;
using MVVM.Sample.Model;
using MVVM.Sample.UI.Helpers;
using MVVM.Sample.UI.ViewModels;

namespace MVVM.Sample.UI.Views
{
	/// <summary>
	/// The main window: the list of places.
	/// </summary>
	public partial class OrteView : Window
	{
		public OrteView()
		{
			InitializeComponent();
			DataContext = new OrteViewModel(new OrtProvider(), new DialogVisualizer());
		}

		/// <summary>
		/// Hands a column header's click on to the headers' command.
		/// </summary>
		private void ColumnHeader_Click(object sender, RoutedEventArgs e)
		{
			var command = ((OrteViewModel)DataContext).Headers.ColumnHeaderClickCommand;
			var parameters = new EventParameters(sender, e);
			if (command.CanExecute(parameters))
			{
				command.Execute(parameters);
			}
		}
	}
}
