/*
 * Drives the labelling. Parse rebuilds the per-base pairing from the pair map and splits the bases
 * into segments, returning false if the pairing is inconsistent. It then runs the labelling passes
 * in a fixed order, each reading the labels set by earlier ones. Last, it gives every non-knot
 * label a parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LabelRNA.Internal
{
	internal partial class Parser
	{
		private List<int> _bindings;
		private List<Segment> _segments;
		private List<Segment> _bindingsToSegments;
		private List<Label> _labels;
		/// <summary>
		///  Parses the structure. Returns whether it is valid or not.
		/// </summary>
		public bool Parse(Dictionary<int, int> pairs, int sequenceLength)
		{
			Initialize(pairs, sequenceLength);

			if (!IdentifySegments())
			{
				return false;
			}

			MapBindingsToSegments();

			IdentifyHelices();

			IdentifyAndRelabelPseudoknotHelices();

			IdentifyTailLoops();

			IdentifyLoops();

			IdentifyMultistemLoops();

			IdentifyFreeLoops();

			for (int i = 0; i < Labels.Count(); i++)
			{
				if (Labels[i].Type == LabelType.KNOT)
				{
					Labels[i].Parent = null;
				}
				else
				{
					Segment parentSegment = Labels[i].Segments.Count() == 0 ? Labels[i].Touches[0].Segments[0] : Labels[i].Segments[0];

					do
					{
						// The parent is the label of the nearest non-knot segment that ends just
						// before this label's first segment. Knot segments are stepped over, and
						// reaching base 0 gives no parent.
						parentSegment = parentSegment.Start == 0 ? null : BindingsToSegments[parentSegment.Start - 1];
					}
					while (parentSegment != null && parentSegment.Label.Type == LabelType.KNOT);

					Labels[i].Parent = parentSegment == null? null: parentSegment.Label;
				}
			}

			return true;
		}
	}
}
