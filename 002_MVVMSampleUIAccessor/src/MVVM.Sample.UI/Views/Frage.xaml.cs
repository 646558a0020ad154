using System.Windows;
using MVVM.Sample.UI.Helpers;

namespace MVVM.Sample.UI.Views
{
	/// <summary>
	/// A yes/no question (FrageViewModel): Ja ends it with true, Nein with false.
	/// </summary>
	[ExportDialogVisualizer("Frage")]
	public partial class Frage : Window
	{
		public Frage()
		{
			InitializeComponent();
		}

		private void Ja_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}
	}
}
