using System.Diagnostics;

namespace DevExpress.Maui.Core.Internal {
    /// <summary>
    /// Pairs a value with how many times it occurs in a set, e.g. ("A", 3) when "A" appears three
    /// times.
    /// </summary>
    public record ValueAndCount(object Value, int Count);

    /// <summary>
    ///   <para>Provides information on a one value in the specified set of values and its occurence count.</para>
    /// </summary>
    [DebuggerDisplay("{Value}: {Count}")]
    public readonly struct Counted<TValue> {
        /// <summary>
        /// The count is stored as given and is not checked.
        /// </summary>
        public Counted(TValue value, int count) {
            Value = value;
            Count = count;
        }

        /// <summary>
        ///   <para>Gets a value from a set of values.</para>
        /// </summary>
        /// <value>A value from a set of values.</value>
        public TValue Value { get; }

        /// <summary>
        ///   <para>Gets the count of a value occurences in the set.</para>
        /// </summary>
        /// <value>The count of a value occurences in the set.</value>
        public int Count { get; }
    }
}
