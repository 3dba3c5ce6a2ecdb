/*
 * Code-behind for a detail page that shows an item in a data form with back, edit and delete
 * toolbar buttons. The constructor styles the title, buttons and background for light or dark,
 * reading the app's requested theme only once. The page follows whatever DetailFormViewModel is
 * its BindingContext and listens to its property changes. When that view model's Item is replaced
 * by an object that does not raise change notifications, the form's editors are reset. The back
 * button closes through the view model.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.ApplicationModel;
using DevExpress.Maui.Core;
using System;
using System.ComponentModel;
using DevExpress.Maui.Mvvm;
using DevExpress.Maui.DataForm;

namespace DevExpress.Maui.Editors {
    public partial class DetailFormPage : ContentPage, IDetailFormPage {
        /// <summary>
        /// Set only in OnBindingContextChanged, and null whenever BindingContext is not a
        /// DetailFormViewModel.
        /// </summary>
        public DetailFormViewModel ViewModel { get; private set; }

        public DXButton EditToolbarButton { get { return editToolbarButton; } }
        public DXButton DeleteToolbarButton { get { return deleteToolbarButton; } }
        public DXButton BackToolbarButton { get { return backToolbarButton; } }
        public Label TitleLabel { get { return titleLabel; } }

        public DetailFormPage() {
            InitializeComponent();
            // The localized default title can later be replaced through
            // IDetailFormPage.SetTitleLabelText.
            TitleLabel.Text = EditorLocalizer.GetString(EditorStringId.DetailFormPage_Title);

            var isDarkTheme = Application.Current.RequestedTheme == AppTheme.Dark;

            var titleTextColor = isDarkTheme ? Color.FromArgb("E6E1E5") : Color.FromArgb("1C1B1F");
            var pressedStateBackgroundColor = isDarkTheme ? Color.FromArgb("1FCAC4D0") : Color.FromArgb("1F49454F");
            var pageBackgroundColor = isDarkTheme ? Color.FromArgb("1C1B1F") : Color.FromArgb("F4F1F5");

            titleLabel.TextColor = titleTextColor;
            // Editor captions share the title color, so both stay readable on the same page
            // background.
            dataFormView.EditorLabelColor = titleTextColor;

            backToolbarButton.Icon = new FileImageSource() { File = isDarkTheme ? "dxe_arrow_back_dark.png" : "dxe_arrow_back.png" };
            backToolbarButton.IconColor = titleTextColor;
            backToolbarButton.PressedIconColor = titleTextColor;
            backToolbarButton.PressedBackgroundColor = pressedStateBackgroundColor;

            // Only the delete and edit buttons get a disabled icon color; the back button is given
            // none.
            var disabledStateToolbarIconColor = isDarkTheme ? Color.FromArgb("C9C5CA") : Color.FromArgb("484649");

            deleteToolbarButton.Icon = new FileImageSource() { File = isDarkTheme ? "dxe_delete_dark.png" : "dxe_delete.png" };
            deleteToolbarButton.IconColor = titleTextColor;
            deleteToolbarButton.PressedIconColor = titleTextColor;
            deleteToolbarButton.DisabledIconColor = disabledStateToolbarIconColor;
            deleteToolbarButton.PressedBackgroundColor = pressedStateBackgroundColor;

            editToolbarButton.Icon = new FileImageSource() { File = isDarkTheme ? "dxe_edit_dark.png" : "dxe_edit.png" };
            editToolbarButton.IconColor = titleTextColor;
            editToolbarButton.PressedIconColor = titleTextColor;
            editToolbarButton.DisabledIconColor = disabledStateToolbarIconColor;
            editToolbarButton.PressedBackgroundColor = pressedStateBackgroundColor;

            BackgroundColor = pageBackgroundColor;
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // Unsubscribing from the old view model first keeps a replaced view model from still
            // calling this page and from getting a second handler.
            if(ViewModel != null) {
                ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
            }
            ViewModel = BindingContext as DetailFormViewModel;
            if(ViewModel != null) {
                ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
            }
        }
        void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Editors are reset only when the new Item does not implement INotifyPropertyChanged;
            // items that do implement it skip the reset.
            if(e.PropertyName == "Item" && !(ViewModel.Item is INotifyPropertyChanged)) {
                dataFormView.ResetEditors();
            }
        }
        void OnBackToolbarButtonClicked(object sender, EventArgs e) {
            // With no view model bound, the click does nothing.
            ViewModel?.Close();
        }
        /// <summary>
        /// Explicit implementation, so this is callable only through IDetailFormPage, and it
        /// overwrites the localized title set in the constructor.
        /// </summary>
        void IDetailFormPage.SetTitleLabelText(string text) {
            titleLabel.Text = text;
        }
    }
}
