namespace MVVM.Sample.Model
{
	/// <summary>
	/// An Austrian place.
	/// </summary>
	public interface IOrt
	{
		string Ort { get; set; }

		/// <summary>
		/// The place's postal codes, several separated by commas.
		/// </summary>
		string Plzen { get; set; }

		string Gemeinde { get; set; }

		string Bezirk { get; set; }

		string Bundesland { get; set; }
	}
}
