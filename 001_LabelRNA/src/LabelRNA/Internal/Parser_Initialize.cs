/*
 * Resets all parser state and fills Bindings with one entry per base: its partner index, or -1
 * when unpaired.
 */
using System.Collections.Generic;

namespace LabelRNA.Internal
{
	partial class Parser
	{
		internal void Initialize(Dictionary<int, int> pairs, int sequenceLength)
		{
			Segments.Clear();    // reset segment properties
			Bindings.Clear();    // reset bindings
			BindingsToSegments.Clear();
			Labels.Clear();      // reset label properties

			Dictionary<int, int> reversePairs = new Dictionary<int, int>();

			for (int i = 0; i < sequenceLength; i++)
			{
				if (pairs.ContainsKey(i))
				{
					Bindings.Add(pairs[i]);
					// Recording the reverse direction lets a pair given once, such as 3 to 20,
					// also set base 20's partner to 3.
					reversePairs.Add(pairs[i], i);
				}
				else if (reversePairs.ContainsKey(i))
				{
					Bindings.Add(reversePairs[i]);
				}
				else
				{
					Bindings.Add(-1);
				}
			}
		}
	}
}
