/*
 * Strategy with paired calls attaching to and detaching from a CollectionWrapper.
 */
namespace DevExpress.Maui.Core.Internal {
    interface ICollectionWrapperStrategy {
        void Subscribe(CollectionWrapper wrapper);
        void Unsubscribe(CollectionWrapper wrapper);
    }
}
