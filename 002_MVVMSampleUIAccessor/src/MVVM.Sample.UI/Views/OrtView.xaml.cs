using System.Windows;
using MVVM.Sample.UI.Helpers;
using MVVM.Sample.UI.ViewModels;

namespace MVVM.Sample.UI.Views
{
	/// <summary>
	/// The dialog that creates or edits a place (OrtViewModel); it closes when its view model ends it.
	/// </summary>
	[ExportDialogVisualizer("OrtView")]
	public partial class OrtView : Window
	{
		public OrtView()
		{
			InitializeComponent();
			DataContextChanged += (sender, e) =>
			{
				var ortViewModel = e.NewValue as OrtViewModel;
				if (ortViewModel != null)
				{
					ortViewModel.DialogBeendet += (s, args) => DialogResult = ortViewModel.DialogResult;
				}
			};
		}
	}
}
