/*
 * Turns an arbitrary data source object into an IList the data layer can bind to.
 * DataBindingHelper runs an IListExtractionAlgorithm, by default ComplexListExtractionAlgorithm,
 * and records the caller's object on any BindingListAdapter it gets back. The complex algorithm
 * checks the source in a fixed order: IListSource, collections of dictionaries, observable lists
 * that are not binding lists, and non-list enumerables. The allowLiveDataShaping flag picks Auto
 * or Manual item notification for every adapter the algorithm creates and lets ValidateList wrap
 * lists whose items raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using DevExpress.Data.Helpers;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core.Internal {
    public static class DataBindingHelper {
        public static System.Collections.IList ExtractDataSource(object dataSource, bool allowLiveDataShaping = true) {
            return ExtractDataSource(dataSource, new ComplexListExtractionAlgorithm(allowLiveDataShaping));
        }
        public static System.Collections.IList ExtractDataSource(object dataSource, IListExtractionAlgorithm algorithm) {
            return ExtractDataSourceCore(dataSource, algorithm);
        }

        static System.Collections.IList ExtractDataSourceCore(object dataSource, IListExtractionAlgorithm algorithm) {
            if(algorithm == null)
                return null;
            var result = algorithm.Extract(dataSource);
            // The adapter keeps the object the caller passed, which may be an IListSource or
            // enumerable rather than the list it wraps.
            if(result is BindingListAdapter)
                ((BindingListAdapter)result).OriginalDataSource = dataSource;
            return result;
        }
    }
    public abstract class ListExtractionAlgorithmBase : IListExtractionAlgorithm {
        public abstract System.Collections.IList Extract(object dataSource);
        protected static System.Collections.IList CreateEnumerableWrapper(System.Collections.IEnumerable enumerable) {
            // The element type is read by reflection, so a List<Customer> gets an
            // EnumerableObservableWrapper<Customer>; a source without a single IEnumerable<T> gets
            // the object version.
            Type elementType = DevExpress.Data.Utils.TypeHelper.GetSingleGenericArgumentType(enumerable.GetType(), typeof(IEnumerable<>));
            if (elementType != null)
                return (System.Collections.IList)Activator.CreateInstance(typeof(EnumerableObservableWrapper<>).MakeGenericType(elementType), enumerable);
            return new EnumerableObservableWrapper<object>(enumerable);
        }
        protected static bool IsCollectionOfDictionaries(System.Collections.IEnumerable enumerable) {
            Type elementType = DevExpress.Data.Utils.TypeHelper.GetSingleGenericArgumentType(enumerable.GetType(), typeof(IEnumerable<>));
            // IsAssignableFrom is false for a null element type. Example:
            // List<Dictionary<string,object>> counts, but List<IDictionary<string,object>> does
            // not, since the generic interface does not derive from the non-generic IDictionary.
            return typeof(System.Collections.IDictionary).IsAssignableFrom(elementType);
        }
    }

    public class ComplexListExtractionAlgorithm : ListExtractionAlgorithmBase {
        readonly bool allowLiveDataShaping;
        ItemPropertyNotificationMode ItemPropertyNotificationMode { get { return allowLiveDataShaping ? ItemPropertyNotificationMode.Auto : ItemPropertyNotificationMode.Manual; } }
        public ComplexListExtractionAlgorithm(bool allowLiveDataShaping = true) {
            this.allowLiveDataShaping = allowLiveDataShaping;
        }
        public override System.Collections.IList Extract(object dataSource) {
            if (dataSource == null)
                return null;

            IListSource listSource = dataSource as IListSource;
            // An IListSource's list is returned as is, skipping the ValidateList wrapping below.
            if (listSource != null)
                return GetListFromListSource(listSource);

            System.Collections.IList list = dataSource as System.Collections.IList;

            System.Collections.IEnumerable dataSourceEnumerable = dataSource as System.Collections.IEnumerable;
            if (dataSourceEnumerable != null && IsCollectionOfDictionaries(dataSourceEnumerable))
                return GetListFromDictionary(list, dataSourceEnumerable);

            INotifyCollectionChanged notifyCollectionChanged = list as INotifyCollectionChanged;
            IBindingList bindingList = list as IBindingList;
            // An observable list such as ObservableCollection<T> is wrapped whatever
            // allowLiveDataShaping says; the flag then only chooses the notification mode.
            if(list != null && notifyCollectionChanged != null && bindingList == null)
                list = CreateBindingList(list);
            
            // Only a source that is enumerable but not an IList reaches the wrapping; an object
            // that is neither leaves list null, and null is returned.
            if(list == null) {
                System.Collections.IEnumerable enumerableDataSource = dataSource as System.Collections.IEnumerable;
                if (enumerableDataSource != null)
                    list = GetListFromIEnumerable(enumerableDataSource);
            }
            return ValidateList(list);
        }
        System.Collections.IList ValidateList(System.Collections.IList list) {
            // Only the first item is tested. Example: a List<Person> of INotifyPropertyChanged
            // items with live shaping on becomes an adapter in Auto mode; with it off, or for an
            // empty list, the list itself is returned.
            if(allowLiveDataShaping && list != null && !(list is IBindingList) && list.Count > 0 && list[0] is System.ComponentModel.INotifyPropertyChanged)
                return CreateBindingList(list);
            return list;
        }
        BindingListAdapter CreateBindingList(System.Collections.IList list) {
            return BindingListAdapter.CreateFromList(list, ItemPropertyNotificationMode);
        }
        protected virtual System.Collections.IList GetListFromListSource(IListSource listSource) {
            return listSource.GetList();
        }
        protected virtual System.Collections.IList GetListFromDictionary(System.Collections.IList list, System.Collections.IEnumerable enumerableDataSource) {
            // A source that is only IEnumerable has no list, so it is first copied into an
            // EnumerableObservableWrapper.
            return new DictionaryListAdapter(list ?? CreateEnumerableWrapper(enumerableDataSource), ItemPropertyNotificationMode, null);
        }
        protected virtual System.Collections.IList GetListFromIEnumerable(System.Collections.IEnumerable enumerable) {
            return WrapIEnumerable(enumerable);
        }
        BindingListAdapter WrapIEnumerable(System.Collections.IEnumerable enumerable) {
            return CreateBindingList(CreateEnumerableWrapper(enumerable));
        }
    }
}
