/*
 * Accepts only exact, case-sensitive matches from the nine-name list; any other value, null and
 * non-strings included, gets an error that names all nine.
 */
using System.Linq;

namespace MVVM.Sample.UI.Validators
{
	/// <summary>
	/// A Bundesland must be one of Austria's nine states.
	/// </summary>
	public class BundeslandValidator : IGenericValidator
	{
		private static readonly string[] Bundeslaender =
		{
			"Burgenland", "Kärnten", "Niederösterreich", "Oberösterreich", "Salzburg", "Steiermark", "Tirol", "Vorarlberg", "Wien"
		};

		public string Validate(string name, object newValue)
		{
			if (Bundeslaender.Contains(newValue as string))
			{
				return null;
			}
			return string.Format("{0} muss eines der Bundesländer sein: {1}.", name, string.Join(", ", Bundeslaender));
		}
	}
}
