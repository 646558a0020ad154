using System;
using System.Linq;

namespace LabelRNA.Internal
{
	partial class Parser
	{
		/// <summary>
		/// A segment is a run of unpaired bases or of stacked pairs whose partners count down, such
		/// as bindings 20, 19, 18.
		/// </summary>
		internal bool IdentifySegments()
		{
			// first loop through the bindings and break them into segments
			Segment segment = new Segment();
			segment.Start = 0;
			int i;

			for (i = 1; i < Bindings.Count(); i++)
			{
				if (Bindings[i] == i)   // invalid input, self-binding
				{
					return false;
				}
				if (Bindings[i] == -1)
				{
					if (Bindings[i - 1] == -1)
					{
						continue;
					}
				}
				else
				{
					if (Bindings[i] >= Bindings.Count())
					{
						return false;
					}
					if (Bindings[Bindings[i]] != i)
					{
						return false;
					}
					if (Bindings[i - 1] != -1 && Bindings[i] == Bindings[i - 1] - 1) // skip closing out here if the last bases was not a -1 and this base is the previous base's partner -1 
					{
						continue;
					}
				}

				// Any other change closes the current segment at i - 1.
				segment.End = i - 1;
				Segments.Add(segment);
				segment = new Segment();
				segment.Start = i;
			}

			// When we quit, the end should be our stoping index
			segment.End = i - 1;
			Segments.Add(segment);

			return true;
		}
	}
}
