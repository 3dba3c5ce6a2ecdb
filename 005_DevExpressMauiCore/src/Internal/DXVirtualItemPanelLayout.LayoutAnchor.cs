/*
 * An immutable value pairing an item index with a double offset, compared by both fields. Empty
 * uses index -1 as its marker.
 */
using System;

namespace DevExpress.Maui.Core.Internal
{
    internal struct LayoutAnchor : IEquatable<LayoutAnchor>
    {
        public static LayoutAnchor Empty { get; } = new LayoutAnchor(-1, 0);

        public int Index { get; }
        public double Offset { get; }

        public LayoutAnchor(int index, double offset)
        {
            Index = index;
            Offset = offset;
        }

        #region Equals
        public override bool Equals(object obj) => obj is LayoutAnchor && Equals((LayoutAnchor)obj);
        /// <summary>
        /// Doubles are compared exactly, so offsets that differ only by rounding are unequal, and
        /// an anchor with a NaN offset is not equal even to itself.
        /// </summary>
        public bool Equals(LayoutAnchor p) => Index == p.Index && Offset == p.Offset;
        public override int GetHashCode() => (Index, Offset).GetHashCode();
        public static bool operator ==(LayoutAnchor lhs, LayoutAnchor rhs) => lhs.Equals(rhs);
        public static bool operator !=(LayoutAnchor lhs, LayoutAnchor rhs) => !(lhs == rhs);
        #endregion
    }
}
