namespace MVVM.Sample.UI.ViewModels
{
	/// <summary>
	/// A yes/no question, shown in the Frage window.
	/// </summary>
	public class FrageViewModel
	{
		private string _header;
		private string _message;

		public string Header
		{
			get { return _header; }
			set { _header = value; }
		}

		public string Message
		{
			get { return _message; }
			set { _message = value; }
		}
	}
}
