using System.Collections.Generic;

namespace MVVM.Sample.Model
{
	/// <summary>
	/// Lists, saves and deletes places.
	/// </summary>
	public interface IOrtProvider
	{
		IEnumerable<IOrt> GetOrte();

		/// <summary>
		/// Saves a new or a changed place.
		/// </summary>
		void Speichern(IOrt ort);

		void Loeschen(IOrt ort);
	}
}
