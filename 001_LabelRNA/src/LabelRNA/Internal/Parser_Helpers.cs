/*
 * Exposes the parser's lists and builds the per-base lookup from base index to the segment holding
 * it.
 */
using System.Collections.Generic;
using System.Linq;

namespace LabelRNA.Internal
{
	partial class Parser
	{
		public List<int> Bindings
		{
			get { return _bindings; }
		}

		public List<Segment> Segments
		{
			get { return _segments; }
		}

		public List<Segment> BindingsToSegments
		{
			get { return _bindingsToSegments; }
		}

		public List<Label> Labels
		{
			get { return _labels; }
		}

		internal void MapBindingsToSegments()
		{
			// Filling with nulls first sizes the list to the sequence so each base index can be
			// assigned directly; segments cover disjoint ranges, so each base is written once.
			BindingsToSegments.Capacity = Bindings.Count();

			for (int i = 0; i < Bindings.Count; i++)
			{
				BindingsToSegments.Add(null);
			}

			for (int i = 0; i < Segments.Count(); i++)
			{
				for (int j = Segments[i].Start; j <= Segments[i].End; j++)
				{
					BindingsToSegments[j] = Segments[i];
				}
			}
		}
	}
}
