/*
 * Reads all places from a semicolon-separated file once, when constructed, and keeps them in a
 * list in memory; each Speichern or Loeschen changes that list and then rewrites the whole file,
 * header first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MVVM.Sample.Model
{
	/// <summary>
	/// Keeps the places in a plain data file: one place a line, Ort;PLZ;Gemeinde;Bezirk;Bundesland.
	/// </summary>
	public class OrtProvider : IOrtProvider
	{
		public const string Datei = "Orte.txt";
		private const string Kopfzeile = "# Ort;PLZ;Gemeinde;Bezirk;Bundesland";

		private readonly string _datei;
		private readonly List<IOrt> _orte;

		/// <summary>
		/// Uses the data file that ships with the program.
		/// </summary>
		public OrtProvider()
			: this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Datei))
		{
		}

		public OrtProvider(string datei)
		{
			_datei = datei;
			// Blank lines and lines starting with #, the written header among them, are skipped; a
			// line with fewer than five fields makes the constructor throw.
			_orte = File.ReadAllLines(datei)
				.Where(zeile => zeile.Trim().Length > 0 && !zeile.StartsWith("#"))
				.Select(zeile => zeile.Split(';'))
				.Select(f => (IOrt)new Ortschaft { Ort = f[0], Plzen = f[1], Gemeinde = f[2], Bezirk = f[3], Bundesland = f[4] })
				.ToList();
		}

		public IEnumerable<IOrt> GetOrte()
		{
			return _orte.ToList();
		}

		public void Speichern(IOrt ort)
		{
			// Ortschaft keeps reference equality, so an edited place that is already listed is
			// only written, not added again.
			if (!_orte.Contains(ort))
			{
				_orte.Add(ort);
			}
			Schreiben();
		}

		public void Loeschen(IOrt ort)
		{
			_orte.Remove(ort);
			Schreiben();
		}

		private void Schreiben()
		{
			File.WriteAllLines(_datei, new[] { Kopfzeile }.Concat(
				_orte.Select(o => string.Join(";", o.Ort, o.Plzen, o.Gemeinde, o.Bezirk, o.Bundesland))));
		}
	}
}
