using System.Linq;

namespace LabelRNA.Internal
{
	partial class Parser
	{
		internal bool TraceMultistem1(Label start, int pos)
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
				if (BindingsToSegments[pos].Label.Type != LabelType.HELIX)
				{
					return false;
				}

				Labels.Last().Touches.Add(BindingsToSegments[pos].Label);

				int listSize = Labels.Last().Segments.Count();
				int touchSize = Labels.Last().Touches.Count();

				int temp = BindingsToSegments[pos].Label.Segments[1].End + 1;

				if (!TraceMultistem1(start, temp))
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

					temp = BindingsToSegments[pos].Label.Segments[0].End + 1;

					if (!TraceMultistem1(start, temp))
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

		internal bool TraceMultistem2(Label start, int pos)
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
				int temp;


				if (BindingsToSegments[pos].Label.Type == LabelType.KNOT)
				{
					temp = BindingsToSegments[pos].End + 1;
					if (!TraceMultistem2(start, temp))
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
					temp = BindingsToSegments[pos].Label.Segments[1].End + 1;
					if (!TraceMultistem2(start, temp))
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

						temp = BindingsToSegments[pos].Label.Segments[0].End + 1;

						if (!TraceMultistem2(start, temp))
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

		internal bool TraceMultistem3(Label start, int pos)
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
					int temp = BindingsToSegments[pos].Label.Segments[0].End + 1;

					closed = TraceMultistem3(start, temp);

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

				if (!closed && !TraceMultistem3(start, BindingsToSegments[pos].Label.Segments[1].End + 1))
				{
					if (Labels.Last().Segments.Count() > listSize)
					{
						Labels.Last().Segments.RemoveRange(listSize, Labels.Last().Segments.Count() - listSize);
					}

					if (Labels.Last().Touches.Count() > touchSize)
					{
						Labels.Last().Touches.RemoveRange(touchSize, Labels.Last().Touches.Count() - touchSize);
					}

					if (BindingsToSegments[pos].Label.Type != LabelType.HELIX || pos != BindingsToSegments[pos].Label.Segments[0].Start)
					{
						return false;
					}

					int temp = BindingsToSegments[pos].Label.Segments[0].End + 1;

					if (!TraceMultistem3(start, temp))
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
