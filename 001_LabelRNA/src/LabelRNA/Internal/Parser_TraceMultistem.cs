/*
 * Crawls forward from just past a stem segment, adding unlabelled segments to the last label in
 * Labels and recording the stems it meets as touches, until it reaches the starting label again.
 * At each stem it recurses past that stem, trying a second route on failure and rolling the
 * collected segments and touches back to their earlier counts. The three variants differ in which
 * labels they may cross and where they resume.
 */
using System.Linq;

namespace LabelRNA.Internal
{
	partial class Parser
	{
		/// <summary>
		/// Multi-stem crawl, where only HELIX labels may be crossed. Example: from helix A's 5'
		/// strand end, over unpaired bases, helix B's 5' strand is met; the crawl jumps past B's 3'
		/// strand and reaches A's 3' strand, closing with touches A and B.
		/// </summary>
		internal bool TraceMultistem(Label start, int pos)
		{
			while (true)
			{
				// Running off the 3' end means the crawl never came back to the start.
				if (pos == Bindings.Count())
				{
					return false;
				}

				if (BindingsToSegments[pos].Label == start)
				{
					break;
				}

				if (pos < start.Segments[0].Start)
				{
					return false;
				}

				// Any other labelled segment is a stem to handle below; only unlabelled segments
				// are collected.
				if (BindingsToSegments[pos].Label != null)
				{
					break;
				}

				Labels.Last().Segments.Add(BindingsToSegments[pos]);

				// Jump to the first base after the collected segment.
				pos = BindingsToSegments[pos].End + 1;
			}

			if (BindingsToSegments[pos].Label != start)
			{
				// Knots, loops and any other non-helix labels end a multi-stem crawl.
				if (BindingsToSegments[pos].Label.Type != LabelType.HELIX)
				{
					return false;
				}

				Labels.Last().Touches.Add(BindingsToSegments[pos].Label);

				// The counts after adding this stem's touch mark the rollback point for the routes
				// tried below.
				int listSize = Labels.Last().Segments.Count();
				int touchSize = Labels.Last().Touches.Count();

				// First route: treat the stem as a branch and go on after its 3' strand.
				if (!TraceMultistem(start, BindingsToSegments[pos].Label.Segments[1].End + 1))
				{
					// Undo what the failed route added while keeping this stem's touch for the
					// second try.
					if (Labels.Last().Segments.Count() > listSize)
					{
						Labels.Last().Segments.RemoveRange(listSize, Labels.Last().Segments.Count() - listSize);
					}

					if (Labels.Last().Touches.Count() > touchSize)
					{
						Labels.Last().Touches.RemoveRange(touchSize, Labels.Last().Touches.Count() - touchSize);
					}

					// When the helix was entered at its 5' end, the crawl may also go on from the end of that strand.
					if (pos != BindingsToSegments[pos].Label.Segments[0].Start)
					{
						return false;
					}

					if (!TraceMultistem(start, BindingsToSegments[pos].Label.Segments[0].End + 1))
					{
						if (Labels.Last().Segments.Count() > listSize)
						{
							Labels.Last().Segments.RemoveRange(listSize, Labels.Last().Segments.Count() - listSize);
						}

						if (Labels.Last().Touches.Count() > touchSize)
						{
							Labels.Last().Touches.RemoveRange(touchSize, Labels.Last().Touches.Count() - touchSize);
						}

						// Returning false lets the caller's rollback, taken before this stem was
						// added, remove this stem's touch too.
						return false;
					}
				}
			}

			// Every recursion level checks the same shared touch list. At least two helix touches,
			// the start included, are needed: touches [A, B] pass, [A] alone fails.
			int howMany = 0;
			for (int i = 0; i < Labels.Last().Touches.Count(); i++)
			{
				if (Labels.Last().Touches[i].Type == LabelType.HELIX)
				{
					howMany++;
					if (howMany == 2)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// 5' extension crawl: loop labels stop it, but knots may be crossed as well as helices,
		/// and success needs the same two helix touches.
		/// </summary>
		internal bool TraceFivePrimeExtension(Label start, int pos)
		{
			while (true)
			{
				if (pos == Bindings.Count())
				{
					return false;
				}

				if (BindingsToSegments[pos].Label == start)
				{
					break;
				}

				if (pos < start.Segments[0].Start)
				{
					return false;
				}

				if (BindingsToSegments[pos].Label != null)
				{
					break;
				}

				Labels.Last().Segments.Add(BindingsToSegments[pos]);

				pos = BindingsToSegments[pos].End + 1;
			}

			if (BindingsToSegments[pos].Label != start)
			{
				if (BindingsToSegments[pos].Label.IsLoop())
				{
					return false;
				}

				Labels.Last().Touches.Add(BindingsToSegments[pos].Label);

				int listSize = Labels.Last().Segments.Count();
				int touchSize = Labels.Last().Touches.Count();

				if (BindingsToSegments[pos].Label.Type == LabelType.KNOT)
				{
					// For a knot only the strand that was hit is stepped over, not its partner.
					if (!TraceFivePrimeExtension(start, BindingsToSegments[pos].End + 1))
					{
						if (Labels.Last().Segments.Count() > listSize)
						{
							Labels.Last().Segments.RemoveRange(listSize, Labels.Last().Segments.Count() - listSize);
						}

						if (Labels.Last().Touches.Count() > touchSize)
						{
							Labels.Last().Touches.RemoveRange(touchSize, Labels.Last().Touches.Count() - touchSize);
						}

						return false;
					}
				}
				else
				{
					// A helix is handled as in TraceMultistem: first past its 3' strand, then the
					// inner route below.
					if (!TraceFivePrimeExtension(start, BindingsToSegments[pos].Label.Segments[1].End + 1))
					{
						if (Labels.Last().Segments.Count() > listSize)
						{
							Labels.Last().Segments.RemoveRange(listSize, Labels.Last().Segments.Count() - listSize);
						}

						if (Labels.Last().Touches.Count() > touchSize)
						{
							Labels.Last().Touches.RemoveRange(touchSize, Labels.Last().Touches.Count() - touchSize);
						}

						// When the helix was entered at its 5' end, the crawl may also go on from the end of that strand.
						if (pos != BindingsToSegments[pos].Label.Segments[0].Start)
						{
							return false;
						}

						if (!TraceFivePrimeExtension(start, BindingsToSegments[pos].Label.Segments[0].End + 1))
						{
							if (Labels.Last().Segments.Count() > listSize)
							{
								Labels.Last().Segments.RemoveRange(listSize, Labels.Last().Segments.Count() - listSize);
							}

							if (Labels.Last().Touches.Count() > touchSize)
							{
								Labels.Last().Touches.RemoveRange(touchSize, Labels.Last().Touches.Count() - touchSize);
							}

							return false;
						}
					}
				}
			}

			int howMany = 0;
			for (int i = 0; i < Labels.Last().Touches.Count(); i++)
			{
				if (Labels.Last().Touches[i].Type == LabelType.HELIX)
				{
					howMany++;
					if (howMany == 2)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// 3' extension crawl: like the 5' one, but a knot entered at the start of its 5' strand
		/// first tries going on right after that strand, and any stem may otherwise be jumped past
		/// its 3' strand.
		/// </summary>
		internal bool TraceThreePrimeExtension(Label start, int pos)
		{
			while (true)
			{
				if (pos == Bindings.Count())
				{
					return false;
				}

				if (BindingsToSegments[pos].Label == start)
				{
					break;
				}

				if (pos < start.Segments[0].Start)
				{
					return false;
				}

				if (BindingsToSegments[pos].Label != null)
				{
					break;
				}

				Labels.Last().Segments.Add(BindingsToSegments[pos]);

				pos = BindingsToSegments[pos].End + 1;
			}

			if (BindingsToSegments[pos].Label != start)
			{
				if (BindingsToSegments[pos].Label.IsLoop())
				{
					return false;
				}

				Labels.Last().Touches.Add(BindingsToSegments[pos].Label);

				int listSize = Labels.Last().Segments.Count();
				int touchSize = Labels.Last().Touches.Count();

				bool closed = false;

				if (BindingsToSegments[pos].Label.Type == LabelType.KNOT && pos == BindingsToSegments[pos].Label.Segments[0].Start)
				{
					// closed records whether the short route after the knot's 5' strand already
					// returned to the start.
					closed = TraceThreePrimeExtension(start, BindingsToSegments[pos].Label.Segments[0].End + 1);

					if (!closed)
					{
						if (Labels.Last().Segments.Count() > listSize)
						{
							Labels.Last().Segments.RemoveRange(listSize, Labels.Last().Segments.Count() - listSize);
						}

						if (Labels.Last().Touches.Count() > touchSize)
						{
							Labels.Last().Touches.RemoveRange(touchSize, Labels.Last().Touches.Count() - touchSize);
						}
					}
				}

				// This route past the label's 3' strand is the only one for helices and for knots
				// entered elsewhere.
				if (!closed && !TraceThreePrimeExtension(start, BindingsToSegments[pos].Label.Segments[1].End + 1))
				{
					if (Labels.Last().Segments.Count() > listSize)
					{
						Labels.Last().Segments.RemoveRange(listSize, Labels.Last().Segments.Count() - listSize);
					}

					if (Labels.Last().Touches.Count() > touchSize)
					{
						Labels.Last().Touches.RemoveRange(touchSize, Labels.Last().Touches.Count() - touchSize);
					}

					// Only a helix entered at the start of its 5' strand gets the inner route; a
					// knot that failed both routes ends the crawl.
					if (BindingsToSegments[pos].Label.Type != LabelType.HELIX || pos != BindingsToSegments[pos].Label.Segments[0].Start)
					{
						return false;
					}

					if (!TraceThreePrimeExtension(start, BindingsToSegments[pos].Label.Segments[0].End + 1))
					{
						if (Labels.Last().Segments.Count() > listSize)
						{
							Labels.Last().Segments.RemoveRange(listSize, Labels.Last().Segments.Count() - listSize);
						}

						if (Labels.Last().Touches.Count() > touchSize)
						{
							Labels.Last().Touches.RemoveRange(touchSize, Labels.Last().Touches.Count() - touchSize);
						}

						return false;
					}
				}
			}

			int howMany = 0;
			for (int i = 0; i < Labels.Last().Touches.Count(); i++)
			{
				if (Labels.Last().Touches[i].Type == LabelType.HELIX)
				{
					howMany++;
					if (howMany == 2)
					{
						return true;
					}
				}
			}

			return false;
		}
	}
}
