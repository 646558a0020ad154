using System.Windows;

namespace MVVM.Sample.UI
{
	public partial class App : Application
	{
	}
}
