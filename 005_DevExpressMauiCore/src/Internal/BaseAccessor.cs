/*
 * Base for indexed accessors that keep the wrapped source in a read-only field.
 */
namespace DevExpress.Maui.Core.Internal {
    abstract class BaseAccessor<TSource> : IndexedAccessor {
        protected readonly TSource source;

        protected BaseAccessor(TSource source) {
            this.source = source;
        }
    }
}
