/*
 * Exposes a non-generic IList through the indexed accessor API, delegating count, indexing and
 * search to the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Maui.Core.Internal {
    class ListAccessor : BaseAccessor<IList> {
        public override int Count => source.Count;
        public override object this[int index] => source[index];
        public ListAccessor(IList list) : base(list) { }
        public override int IndexOf(object value) {
            return source.IndexOf(value);
        }
    }
}
