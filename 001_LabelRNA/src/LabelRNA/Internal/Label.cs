/*
 * Holds labelled regions of a structure. Each Label owns a list of Segments, and each Segment
 * points back to a Label. A Label also keeps links to touching labels and a parent, plus a type
 * and a resolved flag.
 */
using System;
using System.Collections.Generic;

namespace LabelRNA.Internal
{
    public class Label
    {
        public List<Segment> Segments { get; private set; }
        public List<Label> Touches { get; private set; }
        public Label Parent { get; set; }
        public LabelType Type { get; set; }
        public bool Resolved { get; set; }

        /// <summary>
        /// Both HELIX and KNOT count as helix, and IsLoop treats every other type as a loop.
        /// </summary>
        public bool IsHelix()
        {
            if (this.Type == LabelType.HELIX ||
                this.Type == LabelType.KNOT)
                return true;
            return false;
        }

        public bool IsLoop()
        {
            return !IsHelix();
        }

        /// <summary>
        /// Both lists start empty, so callers can add to them at once.
        /// </summary>
        internal Label()
        {
            this.Segments = new List<Segment>();
            this.Touches = new List<Label>();
        }
    }

    public class Segment
    {
        public int Start { get; set; }
        public int End { get; set; }
        public Label Label { get; set; }
    }
}
