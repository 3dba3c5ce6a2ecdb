/*
 * Collection helpers: one refills an observable collection in place, the other marks the first and
 * last items of a button-grid collection.
 */
using System.Collections.ObjectModel;
using Shared.ViewModels.Base;

namespace Shared.Extensions;

public static class CollectionExtensions
{
    public static void ReplaceRange<T>(this ObservableCollection<T> collection, IEnumerable<T> list)
    {
        // Observers see a reset from Clear, then one add notification per item.
        collection.Clear();
        foreach (var item in list)
            collection.Add(item);
    }

    public static void SetFirstLast<T>(this ICollection<T> collection) where T : BaseButtonGridViewModel
    {
        // An empty collection is left alone; a single item gets both IsFirst and IsLast.
        if (collection.Count == 0)
            return;
        collection.First().IsFirst = true;
        collection.Last().IsLast = true;
    }
}
