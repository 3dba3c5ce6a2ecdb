using System;
using System.Threading.Tasks;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm {
	/// <summary>
	/// The view model of a detail form page: the item it shows, and Close, which takes the page off the
	/// navigation it was pushed on.
	/// </summary>
	public class DetailFormViewModel : DetailFormViewModelBase {
		readonly INavigation navigation;
		object item;
		public DetailFormViewModel(object item, INavigation navigation) {
			this.item = item;
			this.navigation = navigation;
		}
		public object Item { get => item; set => SetProperty(ref item, value); }
		public void Close() => navigation?.PopAsync();
	}
	/// <summary>
	/// The view model of an edit (or new item) form: SaveAsync hands the item to save, which validates
	/// and stores it and tells whether it did.
	/// </summary>
	public class DetailEditFormViewModel : DetailFormViewModel {
		readonly Func<object, bool> save;
		public DetailEditFormViewModel(object item, bool isNew, INavigation navigation, Func<object, bool> save) : base(item, navigation) {
			IsNew = isNew;
			this.save = save;
		}
		public bool IsNew { get; }
		public Task<bool> SaveAsync() => Task.FromResult(save(Item));
	}
}
