using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace LabelRNA.Tests
{
	public class RNAParserTests
	{
		// Each extent as "type start-end", in the order ParseToExtents gives them.
		private static string[] Extents(int length, params (int i, int j)[] pairs)
		{
			// The pairs are keyed by the first index of each tuple, so a pair is listed once, from
			// its lower end. Listing the same first index twice makes ToDictionary throw before
			// the parser runs.
			var xml = new RNAParser(pairs.ToDictionary(p => p.i, p => p.j), length).ParseToExtents();
			Assert.Equal("StructureExtents", xml.Name.LocalName);
			// Only the type and the inclusive range are compared. ExtentID and ExtentOrdinal are
			// left out because their values depend on the order of the walk.
			return xml.Elements("Extent")
				.Select(e => $"{e.Element("ExtentTypeID").Value} {e.Element("ExtentStartIndex").Value}-{e.Element("ExtentEndIndex").Value}")
				.ToArray();
		}

		[Fact]
		public void LabelsTailsHelicesHairpinsBulgeAndMultistemLoop()
		{
			// ..(((..((.((...))))..((...))..)))..
			var extents = Extents(35, (2, 32), (3, 31), (4, 30), (7, 18), (8, 17), (10, 16), (11, 15), (21, 27), (22, 26));

			// Extents come grouped by label and then by ordinal, so both strands of a helix sit
			// next to each other, ahead of the loops they close.
			Assert.Equal(new[]
			{
				"TAIL 0-1",
				"HELIX 2-4", "HELIX 30-32",
				"MULTISTEM 5-6", "MULTISTEM 19-20", "MULTISTEM 28-29",
				"HELIX 7-8", "HELIX 17-18",
				"BULGE 9-9",
				"HELIX 10-11", "HELIX 15-16",
				"HAIRPIN 12-14",
				"HELIX 21-22", "HELIX 26-27",
				"HAIRPIN 23-25",
				"TAIL 33-34",
			}, extents);
		}

		[Fact]
		public void ResolvesPseudoknotKeepingTheLongerHelix()
		{
			// ((((..[[[..))))..]]]
			var extents = Extents(20, (0, 14), (1, 13), (2, 12), (3, 11), (6, 19), (7, 18), (8, 17));

			Assert.Equal(new[]
			{
				"HELIX 0-3", "HELIX 11-14",
				"FREE 4-5",
				"KNOT 6-8", "KNOT 17-19",
				"FREE 9-10",
				"FREE 15-16",
			}, extents);

			// ([)(])..(..).  the crawl from the knot to the last helix fails and is rolled back:
			// 6-7 stays a free loop of the outer chain, not a multistem loop around the knot
			extents = Extents(13, (0, 2), (1, 4), (3, 5), (8, 11));

			Assert.Equal(new[]
			{
				"HELIX 0-0", "HELIX 2-2",
				"KNOT 1-1", "KNOT 4-4",
				"HELIX 3-3", "HELIX 5-5",
				"FREE 6-7",
				"HELIX 8-8", "HELIX 11-11",
				"HAIRPIN 9-10",
				"TAIL 12-12",
			}, extents);
		}

		/// <summary>
		/// Bad input gives an empty StructureExtents root rather than an exception.
		/// </summary>
		[Fact]
		public void InvalidPairsGiveNoExtents()
		{
			// a base paired with itself
			Assert.Empty(Extents(6, (3, 3)));
			// a partner beyond the sequence
			Assert.Empty(Extents(5, (1, 10)));
		}
	}
}
