/*
 * The plain, changeable place that OrtProvider builds from each line of its file.
 */
namespace MVVM.Sample.Model
{
	public class Ortschaft : IOrt
	{
		public string Ort { get; set; }

		public string Plzen { get; set; }

		public string Gemeinde { get; set; }

		public string Bezirk { get; set; }

		public string Bundesland { get; set; }
	}
}
