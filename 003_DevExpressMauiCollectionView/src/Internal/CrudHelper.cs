/*
 * Every dependency is a delegate into the owning view, read at call time, so each form uses the
 * view's current templates, items source and navigation. The three public entry points pick a
 * template and an item and pass them to Show. Show builds the view model, creates the template
 * content, wraps it in a page if needed, binds the page, asks the showing callback, and pushes the
 * page.
 */
using System;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView.Internal {
    /// <summary>
    /// Shows an item's detail form: the content of the matching template, bound to the view model
    /// a CreateDetailFormViewModel handler makes (else to the item), pushed on the view's
    /// navigation unless a DetailFormShowing handler cancels it.
    /// </summary>
    class CrudHelper {
        /// <summary>
        /// Stored once and called on every show, so a change on the owner applies to the next form.
        /// </summary>
        readonly Func<object> getItemsSource;
        readonly Func<int, object> getItem;
        readonly Func<object, DetailFormType, DetailFormViewModelBase> createViewModel;
        readonly Func<IDataGridDataProvider> getDataController;
        readonly Func<object, DetailFormViewModelBase, DetailFormType, bool> raiseShowing;
        readonly Func<DataTemplate> getEditTemplate;
        readonly Func<DataTemplate> getViewTemplate;
        readonly Func<DataTemplate> getNewItemTemplate;
        readonly Func<INavigation> getNavigation;
        readonly Func<BindableObject> getOwner;
        readonly Func<object, object> createNewItem;

        public CrudHelper(Func<object> getItemsSource, Func<int, object> getItem, Func<object, DetailFormType, DetailFormViewModelBase> createViewModel,
            Func<IDataGridDataProvider> getDataController, Func<object, DetailFormViewModelBase, DetailFormType, bool> raiseShowing,
            Func<DataTemplate> getEditTemplate, Func<DataTemplate> getViewTemplate, Func<DataTemplate> getNewItemTemplate,
            Func<INavigation> getNavigation, Func<BindableObject> getOwner, Func<object, object> createNewItem) {
            this.getItemsSource = getItemsSource;
            this.getItem = getItem;
            this.createViewModel = createViewModel;
            this.getDataController = getDataController;
            this.raiseShowing = raiseShowing;
            this.getEditTemplate = getEditTemplate;
            this.getViewTemplate = getViewTemplate;
            this.getNewItemTemplate = getNewItemTemplate;
            this.getNavigation = getNavigation;
            this.getOwner = getOwner;
            this.createNewItem = createNewItem;
        }

        /// <summary>
        /// Uses the view template and passes the item under the Edit form type.
        /// </summary>
        public void ShowDetailForm(int itemHandle, bool animated) {
            Show(getViewTemplate(), getItem(itemHandle), DetailFormType.Edit, animated, null);
        }
        public void ShowDetailEditForm(int itemHandle, bool animated) {
            // The short form passes no owner and no parent view model.
            ShowDetailEditForm(itemHandle, animated, null, null);
        }
        public void ShowDetailEditForm(int itemHandle, bool animated, DetailFormOwner detailFormOwner, DetailFormViewModelBase parentViewModel) {
            Show(getEditTemplate(), getItem(itemHandle), DetailFormType.Edit, animated, parentViewModel);
        }
        /// <summary>
        /// The new item comes from the item factory, else from the parameterless constructor of
        /// the source list's item type.
        /// </summary>
        public void ShowDetailNewItemForm(bool animated) {
            // The factory gets the items source; a null from it falls back to CreateItem.
            var source = getItemsSource();
            var item = createNewItem(source) ?? CreateItem(source);
            Show(getNewItemTemplate(), item, DetailFormType.New, animated, null);
        }

        /// <summary>
        /// A null template shows nothing, and no view model is created then.
        /// </summary>
        void Show(DataTemplate template, object item, DetailFormType detailFormType, bool animated, DetailFormViewModelBase parentViewModel) {
            if(template == null) return;
            var viewModel = createViewModel(item, detailFormType);
            var content = template.CreateContent();
            // Content that is not a Page must be a View, or this cast throws InvalidCastException.
            var page = content as Page ?? new ContentPage { Content = (View)content };
            page.BindingContext = (object)viewModel ?? item;
            // When the callback returns false, the page is built but never pushed.
            if(!raiseShowing(page, viewModel, detailFormType)) return;
            // With no navigation nothing is shown; PushAsync is not awaited, so Show returns
            // before the navigation completes.
            getNavigation()?.PushAsync(page, animated);
        }
        /// <summary>
        /// Takes T from the first IList&lt;T&gt; the source implements: a List&lt;Car&gt; gives
        /// Car, which needs a public parameterless constructor. A null source, a non-generic list
        /// or a type without such a constructor gives null.
        /// </summary>
        static object CreateItem(object source) {
            var itemType = source?.GetType().GetInterfaces()
                .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IList<>))?.GetGenericArguments()[0];
            return itemType?.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(itemType) : null;
        }
    }
}
