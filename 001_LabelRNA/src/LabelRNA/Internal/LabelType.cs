/*
 * Defines nine label kinds with explicit consecutive integer values from zero to eight.
 */
namespace LabelRNA.Internal
{
    public enum LabelType
    {
        HELIX = 0,
        KNOT = 1,
        FREE = 2,
        TAIL = 3,
        BULGE = 4,
        HAIRPIN = 5,
        INTERNAL = 6,
        MULTISTEM = 7,
        KNOTHAIRPIN = 8,
    }
}
