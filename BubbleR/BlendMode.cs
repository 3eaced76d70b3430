/*
 * Declares three blend modes with fixed explicit integer values zero, one and two.
 */
#pragma warning disable 660,661,1591

namespace BubbleR
{
    public enum BlendMode { ADD=0, MUL=1, SUB=2 }
}
