/*
 * Shows a form page that edits one item in a DataForm, backed by a view model taken from
 * BindingContext, for either a new or an existing item. The constructor sets the localized title
 * and save text and the theme-dependent colors and icons, and it hides delete for new items.
 * Saving commits the form and asks the view model to save. If that fails, the editor values are
 * put back. A successful save sets a flag that the back button reads before closing.
 */
using System;
using System.Collections.Generic;
using DevExpress.Maui.Core;
using DevExpress.Maui.DataForm;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors {
    public partial class DetailEditFormPage : ContentPage, IDetailEditFormPage, IDetailFormPage {
        public bool IsNewItem { get; }
        /// <summary>
        /// A direct cast, so a BindingContext of another type throws InvalidCastException, and a
        /// null BindingContext gives null.
        /// </summary>
        public DetailEditFormViewModel ViewModel => (DetailEditFormViewModel)BindingContext;
        public DXButton SaveButton => saveButton;
        public DXButton DeleteToolbarButton => deleteToolbarButton;
        public DXButton BackToolbarButton => backToolbarButton;
        public Label TitleLabel => titleLabel;

        /// <summary>
        /// Set only after SaveAsync reports success, so the back button knows whether a new item
        /// was ever stored.
        /// </summary>
        bool saved;

        public DetailEditFormPage(bool isNewItem) {
            InitializeComponent();
            IsNewItem = isNewItem;
            var title = isNewItem
                ? EditorLocalizer.GetString(EditorStringId.DetailNewFormPage_Title)
                : EditorLocalizer.GetString(EditorStringId.DetailEditFormPage_Title);
            TitleLabel.Text = title;
            SaveButton.Content = EditorLocalizer.GetString(EditorStringId.DetailEditFormPage_Save);
            // The theme is read once, here, and picks every color and icon file set below.
            var isDark = Application.Current.RequestedTheme == AppTheme.Dark;
            var pressedColor = isDark ? Color.FromArgb("E6E1E5") : Color.FromArgb("1C1B1F");
            var pressedBackColor = isDark ? Color.FromArgb("1FCAC4D0") : Color.FromArgb("1F49454F");
            var disabledColor = isDark ? Color.FromArgb("C9C5CA") : Color.FromArgb("484649");
            var backgroundColor = isDark ? Color.FromArgb("1C1B1F") : Color.FromArgb("F4F1F5");
            titleLabel.TextColor = pressedColor;
            dataFormView.EditorLabelColor = pressedColor;
            backToolbarButton.Icon = new FileImageSource() { File = isDark ? "dxe_arrow_back_dark.png" : "dxe_arrow_back.png" };
            backToolbarButton.IconColor = pressedColor;
            backToolbarButton.PressedIconColor = pressedColor;
            backToolbarButton.PressedBackgroundColor = pressedBackColor;
            deleteToolbarButton.Icon = new FileImageSource() { File = isDark ? "dxe_delete_dark.png" : "dxe_delete.png" };
            deleteToolbarButton.IconColor = pressedColor;
            deleteToolbarButton.PressedIconColor = pressedColor;
            deleteToolbarButton.DisabledIconColor = disabledColor;
            deleteToolbarButton.PressedBackgroundColor = pressedBackColor;
            BackgroundColor = backgroundColor;
            // A new item has nothing to delete yet, so the button is both hidden and disabled.
            if (isNewItem) {
                deleteToolbarButton.IsVisible = false;
                deleteToolbarButton.IsEnabled = false;
            }
        }
        async void OnSaveButtonClicked(object sender, EventArgs e) {
            // Snapshots each item's value before Commit, so a failed save can restore exactly what
            // the editors showed.
            var oldValues = new Dictionary<DataFormItem, object>();
            foreach (DataFormItem item in dataFormView.Items) {
                oldValues[item] = item.GetValue();
            }
            dataFormView.Commit();
            if (await ViewModel.SaveAsync()) {
                saved = true;
                return;
            }
            // The save failed, so each item gets back its value from before the commit.
            foreach (DataFormItem item in dataFormView.Items) {
                item.SetValue(oldValues[item]);
            }
        }
        async void OnBackToolbarButtonClicked(object sender, EventArgs e) {
            var result = false;
            // Only an unsaved new item prompts. DisplayAlert returns true for its accept button,
            // here labelled "Cancel", which keeps the page open, while "Discard" returns false and
            // closes it.
            if (IsNewItem && !saved) {
                result = await DisplayAlert("Discard changes?", "You will lose changes you made on this page.", "Cancel", "Discard");
            }
            if (!result) {
                ViewModel.Close();
            }
        }

        void IDetailFormPage.SetTitleLabelText(string text) {
            titleLabel.Text = text;
        }
        void IDetailEditFormPage.SetSaveButtonText(string text) {
            saveButton.Content = text;
        }
    }
    class InverseBoolConverter : IValueConverter {
        /// <summary>
        /// Negates the bound value, which must be a bool.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => !(bool)value;
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value;
    }
}
