/*
 * Runs OrtProvider against a temporary copy of its data file from the test output folder, so
 * saving and deleting never touch the original. xUnit builds a new instance for each test and
 * disposes it afterwards, so every test starts from a fresh copy.
 */
using System;
using System.IO;
using System.Linq;
using MVVM.Sample.Model;
using Xunit;

namespace MVVM.Sample.UI.Tests
{
	public class OrtProviderTests : IDisposable
	{
		private readonly string _datei = Path.GetTempFileName();

		public OrtProviderTests()
		{
			// Overwrite must be true because GetTempFileName has already created the empty target
			// file.
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, OrtProvider.Datei), _datei, true);
		}

		public void Dispose()
		{
			File.Delete(_datei);
		}

		[Fact]
		public void SavesNewAndChangedPlacesAndDeletesOnesInItsFile()
		{
			var provider = new OrtProvider(_datei);
			var orte = provider.GetOrte().ToList();
			var graz = orte.Single(o => o.Ort == "Graz");
			Assert.Equal("8010,8020,8036", graz.Plzen);
			Assert.Equal("Steiermark", graz.Bundesland);
			Assert.Contains(orte, o => o.Ort == "Zürs" && o.Gemeinde == "Lech");

			provider.Speichern(new Ortschaft { Ort = "Melk", Plzen = "3390", Gemeinde = "Melk", Bezirk = "Melk", Bundesland = "Niederösterreich" });
			graz.Plzen = "8010";
			provider.Speichern(graz);
			provider.Loeschen(orte.Single(o => o.Ort == "Hallstatt"));

			var gelesen = new OrtProvider(_datei).GetOrte().ToList();
			// One place added (Melk) and one deleted (Hallstatt) leave the count unchanged: n + 1
			// - 1 = n.
			Assert.Equal(orte.Count, gelesen.Count);
			Assert.Equal("8010", gelesen.Single(o => o.Ort == "Graz").Plzen);
			Assert.DoesNotContain(gelesen, o => o.Ort == "Hallstatt");
			var melk = gelesen.Single(o => o.Ort == "Melk");
			Assert.Equal(new[] { "3390", "Melk", "Melk", "Niederösterreich" }, new[] { melk.Plzen, melk.Gemeinde, melk.Bezirk, melk.Bundesland });
		}
	}
}
