/*
 * Exposes commands tied to one ZenbeDor that open its detail, edit, new-item and filtering forms.
 * The item commands turn the passed item into a handle through FindItemHandle before calling the
 * owner, passing false as the second argument. The filtering command can run only while
 * FilteringUITemplate is set, and a PropertyChanged subscription on the owner refreshes its
 * CanExecute whenever that template changes.
 */
using System.ComponentModel;
using DevExpress.Maui.Core;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView {
    public class ZenbeDorCommands : BindableObject {
        ZenbeDor CollectionView { get; }
        
        public Command<object> ShowDetailForm { get; }
        public Command<object> ShowDetailEditForm { get; }
        public Command ShowDetailNewItemForm { get; }
        public Command ShowFilteringUIForm { get; }

        internal ZenbeDorCommands(ZenbeDor owner) {
            CollectionView = owner;
            ShowDetailForm = new Command<object>(ShowDetailFormMethod);
            ShowDetailEditForm = new Command<object>(ShowEditFormMethod);
            ShowDetailNewItemForm = new Command(ShowDetailNewItemFormMethod);
            ShowFilteringUIForm = new Command(ShowFilteringUIFormMethod, CanShowFilteringUIForm);
            // Keeps the filtering command's enabled state in step with the owner's
            // FilteringUITemplate.
            CollectionView.PropertyChanged += OnCollectionViewPropertyChanged;
        }

        void ShowDetailFormMethod(object item) => CollectionView.ShowDetailForm(CollectionView.FindItemHandle(item), false);
        void ShowEditFormMethod(object item) => CollectionView.ShowDetailEditForm(CollectionView.FindItemHandle(item), false);
        void ShowDetailNewItemFormMethod() => CollectionView.ShowDetailNewItemForm(false);
        void ShowFilteringUIFormMethod() => CollectionView.ShowFilteringUIForm();
        /// <summary>
        /// Re-evaluated whenever ChangeCanExecute is raised from the property-change handler below.
        /// </summary>
        bool CanShowFilteringUIForm() => CollectionView.FilteringUITemplate != null;
        void OnCollectionViewPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == nameof(CollectionView.FilteringUITemplate))
                ShowFilteringUIForm.ChangeCanExecute();
        }
    }
}
