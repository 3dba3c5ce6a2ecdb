using System.Collections;
using System.Windows.Input;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors {
	/// <summary>
	/// An editor that suggests items while the user types: the typed text filters the suggestions
	/// (the filter is on), ItemsSourceProvider may supply them; Submit runs SubmitCommand with the text.
	/// </summary>
	public abstract class AutoCompleteEditBase : ComboBoxEditBase {
		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(AutoCompleteEditBase), null, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((AutoCompleteEditBase)b).FilterText = (string)nv);
		public static readonly BindableProperty ItemsSourceProviderProperty = BindableProperty.Create(nameof(ItemsSourceProvider), typeof(BindableObject), typeof(AutoCompleteEditBase), null);
		public static readonly BindableProperty SubmitCommandProperty = BindableProperty.Create(nameof(SubmitCommand), typeof(ICommand), typeof(AutoCompleteEditBase), null);
		public static readonly BindableProperty WaitIndicatorColorProperty = BindableProperty.Create(nameof(WaitIndicatorColor), typeof(Color), typeof(AutoCompleteEditBase), null);

		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public BindableObject ItemsSourceProvider { get => (BindableObject)GetValue(ItemsSourceProviderProperty); set => SetValue(ItemsSourceProviderProperty, value); }
		public ICommand SubmitCommand { get => (ICommand)GetValue(SubmitCommandProperty); set => SetValue(SubmitCommandProperty, value); }
		public Color WaitIndicatorColor { get => (Color)GetValue(WaitIndicatorColorProperty); set => SetValue(WaitIndicatorColorProperty, value); }

		public event EventHandler Submitted;
		bool isCtorInitialized;

		protected AutoCompleteEditBase() {
			IsFilterEnabled = true;
			EnsureCtor();
		}
		/// <summary>
		/// Runs the construction hook once, also when a property callback comes before the constructor's end.
		/// </summary>
		protected void EnsureCtor() {
			if(isCtorInitialized)
				return;
			isCtorInitialized = true;
			OnBeforeCtor();
		}
		protected virtual void OnBeforeCtor() { }
		protected override EditBaseActualAppearance CreateActualAppearance() => new AutoCompleteEditBaseActualAppearance(this);
		/// <summary>
		/// The user submits the text (the return key or the submit icon).
		/// </summary>
		public void Submit() {
			Submitted?.Invoke(this, EventArgs.Empty);
			ExecuteCommand(SubmitCommand, Text);
		}
	}

	/// <summary>
	/// An autocomplete editor that shows the selected items as tokens (IconMember gives each token's icon).
	/// </summary>
	public class AutoCompleteTokenEdit : AutoCompleteEditBase {
		public static readonly BindableProperty IconMemberProperty = BindableProperty.Create(nameof(IconMember), typeof(string), typeof(AutoCompleteTokenEdit), null);
		public static readonly BindableProperty IsTokenIconVisibleProperty = BindableProperty.Create(nameof(IsTokenIconVisible), typeof(bool), typeof(AutoCompleteTokenEdit), false);
		public static readonly BindableProperty TokenAppearanceProperty = BindableProperty.Create(nameof(TokenAppearance), typeof(TokenAppearance), typeof(AutoCompleteTokenEdit), null,
			defaultValueCreator: b => new TokenAppearance());
		public static readonly BindableProperty SelectedItemsProperty = BindableProperty.Create(nameof(SelectedItems), typeof(IList), typeof(AutoCompleteTokenEdit), null, BindingMode.TwoWay);

		public string IconMember { get => (string)GetValue(IconMemberProperty); set => SetValue(IconMemberProperty, value); }
		public bool IsTokenIconVisible { get => (bool)GetValue(IsTokenIconVisibleProperty); set => SetValue(IsTokenIconVisibleProperty, value); }
		public TokenAppearance TokenAppearance { get => (TokenAppearance)GetValue(TokenAppearanceProperty); set => SetValue(TokenAppearanceProperty, value); }
		public IList SelectedItems { get => (IList)GetValue(SelectedItemsProperty); set => SetValue(SelectedItemsProperty, value); }

		protected override SelectionMode SelectionMode => SelectionMode.Multiple;
		protected override void CreateAndAssignDataProvider() => DataProvider = new AutocompleteEditDataProvider(this);
		protected override EditBaseActualAppearance CreateActualAppearance() => new AutoCompleteTokenEditActualAppearance(this);
		protected override object GetSelectionChangedCommandParameter() => SelectedItems;
		/// <summary>
		/// A picked suggestion joins the tokens; the typed text is cleared for the next one.
		/// </summary>
		protected override void OnCollectionViewSelectionChanged(object sender, CollectionViewSelectionChangedEventArgs e) {
			if(e.AddedItems.Count == 0)
				return;
			var items = new List<object>(SelectedItems?.Cast<object>() ?? Enumerable.Empty<object>());
			items.AddRange(e.AddedItems.Cast<object>().Where(x => !items.Contains(x)));
			SelectedItems = items;
			Text = null;
			RaiseSelectionChanged();
		}
		internal override void EnsureSelectionVisible() { }
		internal override void SetCollectionViewSelection() => CollectionView.SelectedItem = null;
	}

	/// <summary>
	/// An editor whose selection is a set of items shown as tokens; SelectedItems, SelectedIndexes
	/// and SelectedValues follow each other through its selection controller.
	/// </summary>
	public class TokenEdit : ComboBoxEditBase {
		public static readonly BindableProperty SelectedItemsProperty = BindableProperty.Create(nameof(SelectedItems), typeof(IList), typeof(TokenEdit), null, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((TokenEdit)b).OnSelectionPropertyChanged(c => c.UpdateSelectionFromItems((IList)nv)));
		public static readonly BindableProperty SelectedIndexesProperty = BindableProperty.Create(nameof(SelectedIndexes), typeof(IList<int>), typeof(TokenEdit), null, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((TokenEdit)b).OnSelectionPropertyChanged(c => c.UpdateSelectionFromIndexes((IList<int>)nv)));
		public static readonly BindableProperty SelectedValuesProperty = BindableProperty.Create(nameof(SelectedValues), typeof(IList), typeof(TokenEdit), null, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((TokenEdit)b).OnSelectionPropertyChanged(c => c.UpdateSelectionFromValues((IList)nv)));

		public IList SelectedItems { get => (IList)GetValue(SelectedItemsProperty); set => SetValue(SelectedItemsProperty, value); }
		public IList<int> SelectedIndexes { get => (IList<int>)GetValue(SelectedIndexesProperty); set => SetValue(SelectedIndexesProperty, value); }
		public IList SelectedValues { get => (IList)GetValue(SelectedValuesProperty); set => SetValue(SelectedValuesProperty, value); }

		readonly TokenEditSelectionController selectionController;
		public TokenEdit() {
			selectionController = new TokenEditSelectionController(this);
		}
		/// <summary>
		/// The tokens (one chip per selected item), kept in step with the selection.
		/// </summary>
		internal List<object> Tokens { get; } = new List<object>();
		protected override SelectionMode SelectionMode => SelectionMode.Multiple;
		protected override void CreateAndAssignDataProvider() => DataProvider = new AutocompleteEditDataProvider(this);
		protected override object GetSelectionChangedCommandParameter() => SelectedItems;
		void OnSelectionPropertyChanged(Func<TokenEditSelectionController, bool> update) {
			bool changed = false;
			PropertyLocker.DoLockedActionIfNotLocked(() => changed = update(selectionController));
			if(changed)
				RaiseSelectionChanged();
			SetChipGroupSelection();
		}
		protected override void OnItemsSourceChanged() {
			base.OnItemsSourceChanged();
			selectionController.ApplyPendings();
		}
		protected override void OnCollectionViewSelectionChanged(object sender, CollectionViewSelectionChangedEventArgs e) =>
			selectionController.CommitChanges(e.RemovedItems.Cast<object>().ToList(), e.AddedItems.Cast<object>().ToList());
		internal void SetChipGroupSelection() {
			Tokens.Clear();
			if(SelectedItems != null)
				Tokens.AddRange(SelectedItems.Cast<object>());
		}
		internal override void EnsureSelectionVisible() { }
		internal override void SetCollectionViewSelection() { }
	}
}
namespace DevExpress.Maui.Editors.Internal {
	/// <summary>
	/// An autocomplete editor's suggestions: the items whose display text meets the typed text.
	/// </summary>
	internal class AutocompleteEditDataProvider : ItemsEditDataProvider {
		public AutocompleteEditDataProvider(ItemsEditBase owner) : base(owner) { }
	}
	/// <summary>
	/// Follows an image source for a control: ActualSource is what to show (the source, or its
	/// loaded form), ActualSourceChanged tells when it changes.
	/// </summary>
	internal class DXImageSourceConnector {
		readonly BindableObject owner;
		public DXImageSourceConnector(BindableObject owner) { this.owner = owner; }
		ImageSource source;
		public ImageSource Source {
			get => source;
			set {
				if(source == value)
					return;
				source = value;
				ActualSource = new DXActualImageSource(value, value);
				ActualSourceChanged?.Invoke(owner, EventArgs.Empty);
			}
		}
		public DXActualImageSource ActualSource { get; private set; } = new DXActualImageSource(null, null);
		public event EventHandler ActualSourceChanged;
	}
}
