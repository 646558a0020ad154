/*
 * Creates the four empty lists that Parse later clears and refills.
 */
using System.Collections.Generic;

namespace LabelRNA.Internal
{
	partial class Parser
	{
		public Parser()
		{
			_segments = new List<Segment>();
			_bindings = new List<int>();
			_bindingsToSegments = new List<Segment>();
			_labels = new List<Label>();
		}
	}
}
