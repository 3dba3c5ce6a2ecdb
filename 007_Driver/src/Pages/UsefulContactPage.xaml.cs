/*
 * Shows the view model's items in a bindable layout, reloading them on each navigation to the page
 * and emptying them when the page is left.
 */
using Driver.ViewModels;

namespace Driver.Pages
{
    public partial class UsefulContactPage : ContentPage
    {
        private readonly UsefulContactPageViewModel _vm;

        public UsefulContactPage(UsefulContactPageViewModel vm)
        {
            InitializeComponent();
            // The card template (with its phone template) is built in code.
            BindableLayout.SetItemTemplate(ItemsLayout, CreateUsefulContactTemplate());
            BindingContext = vm;
            _vm = vm;
        }

        protected override async void OnNavigatedTo(NavigatedToEventArgs args)
        {
            // Set before the await, so the flag is already true while RefreshItems runs.
            _vm.IsRefreshing = true;
            await _vm.RefreshItems();
            base.OnNavigatedTo(args);
        }

        protected override void OnNavigatedFrom(NavigatedFromEventArgs args)
        {
            // Clearing here and re-raising the flag means the next visit starts empty and
            // refreshing.
            _vm.Items.Clear();
            _vm.IsRefreshing = true;
            base.OnNavigatedFrom(args);
        }
    }
}
