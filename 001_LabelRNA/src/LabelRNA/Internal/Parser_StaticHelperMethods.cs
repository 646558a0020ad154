/*
 * Ranking helpers for knot resolution: how two helices' base ranges relate, which of two crossing
 * knots is preferred, and an order by crossing count.
 */
using System.Collections.Generic;
using System.Linq;

namespace LabelRNA.Internal
{
	partial class Parser
	{
		internal enum HelixRel
		{
			AINB,
			BINA,
			DISJOINT,
			CROSS
		}

		internal class KnotInfo
		{
			public Label Label { get; set; }
			public int Crossed { get; set; }
			public int Internal { get; set; }
			public int Length { get; set; }
			public List<int> Touches { get; private set; }
			public int IsHelix { get; set; }
			public int FutureContribution { get; set; }
			public double Score { get; set; }

			public KnotInfo()
			{
				Touches = new List<int>();
			}
		}

		/// <summary>
		/// Compares the helices.
		/// </summary>
		internal static HelixRel Compare(Label a, Label b)
		{
			// Disjoint when one helix ends before the other starts, nested when one helix's
			// strands both sit between the other's, and crossing otherwise; 5–8/20–23 against
			// 12–15/30–33 is a crossing.
			if (a.Segments[1].End < b.Segments[0].Start || a.Segments[0].Start > b.Segments[1].End)
			{
				return HelixRel.DISJOINT;
			}

			if (a.Segments[0].Start > b.Segments[0].End && a.Segments[1].End < b.Segments[1].Start)
			{
				return HelixRel.AINB;
			}

			if (a.Segments[0].End < b.Segments[0].Start && a.Segments[1].Start > b.Segments[1].End)
			{
				return HelixRel.BINA;
			}

			return HelixRel.CROSS;
		}

		internal static int Compare(KnotInfo a, KnotInfo b)
		{
			// Returns -1 when a is preferred: first more crossings, then a shorter 5' strand, then
			// a clearly larger Internal gap. 0.7·a must exceed b, as 10 against 6 does; close gaps
			// tie at 0.
			if (a.Crossed > b.Crossed)
			{
				return -1;
			}

			if (a.Crossed < b.Crossed)
			{
				return 1;
			}

			if (a.Length < b.Length)
			{
				return -1;
			}

			if (a.Length > b.Length)
			{
				return 1;
			}

			if (a.Internal < 0.7 * b.Internal)
			{
				return 1;
			}

			if (0.7 * a.Internal > b.Internal)
			{
				return -1;
			}

			return 0;
		}

		internal static int SortByTouches(Label a, Label b)
		{
			if (a.Touches.Count() > b.Touches.Count())
			{
				return -1;
			}

			if (a.Touches.Count() < b.Touches.Count())
			{
				return 1;
			}

			return 0;
		}
	}
}
