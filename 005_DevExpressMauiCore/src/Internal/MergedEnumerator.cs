/*
 * MergedEnumerator yields the items of several enumerators one after another, in argument order,
 * with null arguments dropped. The enumerators are held in a list enumerator whose Current is null
 * before the first move and after the last, which is how MoveNext knows when to start and when it
 * is finished. Generic and non-generic versions share the same logic.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Core.Internal {
    sealed class UndefinedItemType {
    }

    class MergedEnumerator<T> : IEnumerator<T> {
        readonly IEnumerator<IEnumerator<T>> sourceEnumerator;
        public MergedEnumerator(params IEnumerator<T>[] args) {
            sourceEnumerator = args.Where(x => x != null).ToList().GetEnumerator();
        }
        public T Current => sourceEnumerator.Current.Current;
        public void Dispose() {
            sourceEnumerator.Dispose();
        }
        object IEnumerator.Current { get { return Current; } }
        /// <summary>
        /// The first call moves to the first inner enumerator. When an inner one is exhausted, the
        /// loop advances to the next until one yields an item or none remain.
        /// </summary>
        public bool MoveNext() {
            if (sourceEnumerator.Current == null)
                sourceEnumerator.MoveNext();
            if (sourceEnumerator.Current == null)
                return false;
            while (!sourceEnumerator.Current.MoveNext()) {
                sourceEnumerator.MoveNext();
                if (sourceEnumerator.Current == null)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Every inner enumerator is reset, then the outer one is rewound so the next MoveNext
        /// starts from the first.
        /// </summary>
        public void Reset() {
            sourceEnumerator.Reset();
            while (sourceEnumerator.MoveNext()) {
                sourceEnumerator.Current.Reset();
            }
            sourceEnumerator.Reset();
        }
    }
    class MergedEnumerator : IEnumerator {
        readonly IEnumerator<IEnumerator> sourceEnumerator;
        public MergedEnumerator(params IEnumerator[] args) {
            sourceEnumerator = args.Where(x => x != null).ToList().GetEnumerator();
        }
        /// <summary>
        /// Before the first MoveNext there is no inner enumerator, so null is returned.
        /// </summary>
        public object Current => sourceEnumerator.Current?.Current;
        /// <summary>
        /// Only the outer list enumerator is disposed here, not the merged enumerators.
        /// </summary>
        public void Dispose() {
            sourceEnumerator.Dispose();
        }
        object IEnumerator.Current { get { return Current; } }
        public bool MoveNext() {
            if (sourceEnumerator.Current == null)
                sourceEnumerator.MoveNext();
            if (sourceEnumerator.Current == null)
                return false;
            while (!sourceEnumerator.Current.MoveNext()) {
                sourceEnumerator.MoveNext();
                if (sourceEnumerator.Current == null)
                    return false;
            }
            return true;
        }
        public void Reset() {
            sourceEnumerator.Reset();
            while (sourceEnumerator.MoveNext()) {
                sourceEnumerator.Current.Reset();
            }
            sourceEnumerator.Reset();
        }
    }
}
