/*
 * Turns a map of paired positions and a sequence length into an XML list of structure extents.
 * ParseToExtents calls ParseInternal, which runs Parser over the stored pairs. For each labelled
 * segment it gives the label a running ID and emits one extent per segment of that label. It then
 * keeps one extent per start index. ParseToExtents writes each extent as an Extent element with
 * five child values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LabelRNA.Internal;

namespace LabelRNA
{
    public class RNAParser
    {
        public RNAParser(Dictionary<int, int> pairs, int sequenceLength)
        {
            Pairs = pairs;
            SequenceLength = sequenceLength;
        }

        public System.Xml.Linq.XElement ParseToExtents()
        {
            var extents = ParseInternal();
            var root = new System.Xml.Linq.XElement("StructureExtents");
            root.Add(extents.Select(e =>
                new System.Xml.Linq.XElement("Extent",
                    new System.Xml.Linq.XElement("ExtentID", e.ID),
                    new System.Xml.Linq.XElement("ExtentOrdinal", e.Ordinal),
                    new System.Xml.Linq.XElement("ExtentStartIndex", e.StartIndex),
                    new System.Xml.Linq.XElement("ExtentEndIndex", e.EndIndex),
                    new System.Xml.Linq.XElement("ExtentTypeID", e.TypeID))));
            return root;
        }

        internal Dictionary<int, int> Pairs
        {
            get;
            private set;
        }

        internal int SequenceLength
        {
            get;
            private set;
        }

        internal class Extent
        {
            public int ID { get; set; }
            public int Ordinal { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
            public string TypeID { get; set; }
        }

        internal IEnumerable<Extent> ParseInternal()
        {
            var parser = new Parser();
            parser.Parse(Pairs, SequenceLength);
            var extents = new List<Extent>();
            var extentID = 1;
            foreach (var segment in parser.Segments)
            {
                // Segments without a label produce no extent and do not advance the ID.
                if (segment.Label != null)
                {
                    // Ordinal is the 1-based position of the segment in its label's list, so the
                    // second segment gets 2.
                    extents.AddRange(segment.Label.Segments.Select(e => new Extent() 
                                                { 
                                                    ID = extentID, 
                                                    Ordinal = segment.Label.Segments.IndexOf(e) + 1, 
                                                    StartIndex = e.Start, 
                                                    EndIndex = e.End, 
                                                    TypeID = e.Label.Type.ToString()
                                                }));
                    // The ID counts label visits, not segments, so a label reached through several
                    // segments is emitted again under each new ID.
                    extentID++;
                }
            }

            // For each start index, only the extent with the lowest ID is kept, so later repeats
            // are dropped. For example, extents starting at 5 with IDs 1 and 3 keep only ID 1. The
            // result is a deferred query ordered by ID, then ordinal.
            return extents.GroupBy(e => e.StartIndex).Select(g => g.OrderBy(t => t.ID).First()).OrderBy(e => e.ID).ThenBy(e => e.Ordinal);

        }
    }
}
