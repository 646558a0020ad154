namespace MVVM.Sample.UI.Helpers
{
	public static class Globals
	{
		/// <summary>
		/// How a dialog is opened on a place.
		/// </summary>
		public enum OpenMode
		{
			Create,
			Edit
		}

		public static string SpeichernText
		{
			get { return "Speichern"; }
		}

		public static string ErstellenText
		{
			get { return "Erstellen"; }
		}
	}
}
