/*
 * Connects a TabView element to a native DXTabControlUIView on iOS and keeps the two in step in
 * both directions. On connect it builds the settings tree, attaches a data provider and syncs the
 * selected index. It then pushes every appearance property through UpdateValue. UpdateValue sends
 * each property name to three update methods in turn, and the first one that recognises the name
 * writes the matching native setting. Native selection and tap events come back through a weak
 * wrapper and are written to the element's SelectedItemIndex and SelectedItem.
 */
using System;
using DevExpress.Maui.Controls.iOS.Internal;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.iOS.Navigation;
using DevExpress.Maui.Editors;
using Foundation;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using ObjCRuntime;
using UIKit;

namespace DevExpress.Maui.Controls.Internal {
	public class TabViewHandler : DXViewHandler<TabView, DXTabControlUIView> {
		TabViewActualAppearance ActualAppearance { get { return Element.ActualAppearance; } }
		/// <summary>
		/// True only while UpdateAll runs, so the SelectedItem update knows it is part of a bulk
		/// refresh.
		/// </summary>
		bool IsUpdateAllRunning { get; set; }
		readonly Locker updateLocker = new Locker();
		protected override DXTabControlUIView CreateNativeView() {
			return new DXTabControlUIView();
		}
		protected override void ConnectHandler(DXTabControlUIView nativeView) {
			// Items are attached to the element before the base connect, so they are bound by the
			// time data and updates reach them.
			foreach(TabViewItem item in Element.Items) {
				item.Attach(Element);
			}
			base.ConnectHandler(nativeView);
			TabViewDataProvider dataProvider = new TabViewDataProvider(Element);
			// The tab bar and its nested settings objects must exist on the control before UpdateAll,
			// because the update methods return false when the tab bar settings are null.
			DXTabsSettings settings = Control.Settings ??= new DXTabsSettings();
			if(settings.TabBar == null){
				settings.TabBar = new DXTabBarSettings(){
					ItemsDisplaySettings = new DXTabItemDisplaySettings(),
					SelectionIndicatorSettings = new DXSelectionIndicatorSettings(),
					Shadow = new DXShadowInfo()
				};
			}
			Control.DataSource = dataProvider;
			// A negative index means nothing is selected yet, so the first tab is selected by
			// default.
			if(Element.SelectedItemIndex < 0)
				Element.SelectedItemIndex = 0;
			var weakWrapper = new WeakControlEventWrapper(this);
			Control.DidSelectedIndexChanged += weakWrapper.InvokeTabItemSelected;
			Control.DidTappedTab += weakWrapper.InvokeDidTappedTab;
			// The native control may end up with a different index than the one assigned, and the
			// element then takes the native value so both agree.
			Control.SelectedItemIndex = Element.SelectedItemIndex;
			if(Control.SelectedItemIndex != Element.SelectedItemIndex)
				Element.SelectedItemIndex = (int)Control.SelectedItemIndex;
			// Runs after the index sync so that the SelectedItem and SelectedItemIndex updates act
			// on the agreed index. UpdateSelectedElement then derives SelectedItem from that
			// index.
			UpdateAll();
			UpdateSelectedElement();
			Control.Settings = settings;
		}
		protected override void DisconnectHandler(DXTabControlUIView platformView) {
			platformView.DidSelectedIndexChanged -= NativeTabControl_TabItemSelected;
			platformView.DidTappedTab -= NativeElement_DidTappedTab;
			platformView.Settings?.Dispose();
			base.DisconnectHandler(platformView);
		}
		protected override void UpdateAll() {
			// The flag is raised before the base update, because that update can send
			// "SelectedItem" through UpdateValue.
			IsUpdateAllRunning = true;
			base.UpdateAll();
			// Appearance names are pushed one by one, so each passes through the same routing as a
			// single property change.
			foreach(string property in TabView.AppearancePropertyNames)
				UpdateValue(property);
			IsUpdateAllRunning = false;
		}
		public override void UpdateValue(string property) {
			base.UpdateValue(property);
			// Nothing is written while the locker is held or after the native view is disposed.
			// The base update still runs in both cases.
			if(updateLocker.IsLocked || IsPlatformViewDisposed())
				return;
			// The order matters only for which method claims a name first. Names unknown to all
			// three are ignored.
			if(UpdateTabControlProperties(property))
				return;
			if(UpdateTabItemProperties(property))
				return;
			UpdateHeaderPanelProperties(property);
		}
		/// <summary>
		/// With an ItemsSource, the data item at the selected position becomes SelectedItem. For
		/// example, index 2 over [a, b, c] selects c. If the index is past the end, SelectedItem is
		/// left unchanged.
		/// </summary>
		void UpdateSelectedElement() {
			int selectedItemIndex = Element.SelectedItemIndex;
			if(Element.ItemsSource != null) {
				int i = 0;
				foreach(object item in Element.ItemsSource) {
					if(i == selectedItemIndex) {
						Element.SelectedItem = item;
						return;
					}
					i++;
				}
			} else {
				Element.SelectedItem = Element.GetTab(selectedItemIndex);
			}
		}
		void ApplyTabItemsParentProperties(string property) {
			// A null or empty mapping means the parent property has no per-item counterpart, so no
			// item is notified.
			string itemProperty = TabItem.ParentPropertyNameToItemPropertyName(property);
			if(itemProperty != null && !string.IsNullOrEmpty(itemProperty)) {
				foreach(TabViewItem tabViewItem in Element.Items)
					tabViewItem.RaisePropertyChanged(itemProperty);
			}
		}
		bool UpdateTabItemProperties(string property) {
			DXTabBarSettings tabBarSettings = Control.Settings?.TabBar;
			if(tabBarSettings == null || tabBarSettings.IsDisposed())
				return false;
			DXSelectionIndicatorSettings indicatorSettings = tabBarSettings.SelectionIndicatorSettings;
			DXTabItemDisplaySettings itemDisplaySettings = tabBarSettings.ItemsDisplaySettings;
			switch(property) {
				case "SelectedItemHeaderIconColor":
					itemDisplaySettings.SelectedIconColor = ActualAppearance.SelectedItemHeaderIconColor.ToUIColorDX();
					break;
				case "SelectedItemHeaderTextColor":
					itemDisplaySettings.SelectedTextColor = ActualAppearance.SelectedItemHeaderTextColor.ToUIColorDX();
					break;
				case "SelectedItemHeaderBackgroundColor":
					itemDisplaySettings.SelectedBackgroundColor = ActualAppearance.SelectedItemHeaderBackgroundColor.ToUIColorDX();
					break;
				case "SelectedItemIndicatorColor":
					indicatorSettings.SelectionBarColor = ActualAppearance.SelectedItemIndicatorColor.ToUIColorDX();
					break;
				case "SelectedItemIndicatorHeight":
					indicatorSettings.SelectionBarSize = Element.SelectedItemIndicatorHeight;
					break;
				case "IsSelectedItemIndicatorVisible":
					indicatorSettings.Hidden = !Element.IsSelectedItemIndicatorVisible;
					break;
				case "ItemHeaderVisibleElements":
					// The cast relies on both enums sharing the same numeric values.
					itemDisplaySettings.DisplayMode = (TabControlItemDisplayMode)ActualAppearance.ItemHeaderVisibleElements;
					break;
				case "ItemHeaderIconPosition":
					itemDisplaySettings.IconPosition = (TabIconPosition)(int)ActualAppearance.ItemHeaderIconPosition;
					break;
				case "ItemHeaderTextColor":
					itemDisplaySettings.TextColor = ActualAppearance.ItemHeaderTextColor.ToUIColorDX();
					break;
				case "ItemHeaderIconColor":
					itemDisplaySettings.IconColor = ActualAppearance.ItemHeaderIconColor.ToUIColorDX();
					break;
				case "ItemHeaderFontAttributes":
				case "ItemHeaderFontSize":
				case "ItemHeaderFontFamily":
					// Any one of the three font properties rebuilds the whole font from all three
					// current values.
					itemDisplaySettings.Font = Microsoft.Maui.Font.OfSize(ActualAppearance.ItemHeaderFontFamily, ActualAppearance.ItemHeaderFontSize)
						.WithAttributes(ActualAppearance.ItemHeaderFontAttributes)
						.ConvertToUIFont(Element);
					break;
				case "ItemHeaderPadding":
					itemDisplaySettings.Paddings = ActualAppearance.ItemHeaderPadding.ToUIEdgeInsets();
					break;
				case "ItemHeaderIconSpacing":
					// A negative spacing falls back to the bindable property's default value. For
					// example, -1 gives the default rather than a negative gap.
					itemDisplaySettings.Spacing = ActualAppearance.ItemHeaderIconSpacing < 0d ? (double)TabView.ItemHeaderIconSpacingProperty.DefaultValue : ActualAppearance.ItemHeaderIconSpacing;
					break;
				case "ItemHeaderMaxHeight":
				case "ItemHeaderMinHeight":
				case "ItemHeaderHeight":
					// A change to any of the three height properties recomputes the full size info
					// from height, minimum and maximum together. The width cases below work the
					// same way.
					itemDisplaySettings.HeightInfo = NativeConverters.GetSize(ActualAppearance.ItemHeaderHeight, ActualAppearance.ItemHeaderMinHeight, ActualAppearance.ItemHeaderMaxHeight);
					break;
				case "ItemHeaderMaxWidth":
				case "ItemHeaderMinWidth":
				case "ItemHeaderWidth":
					itemDisplaySettings.WidthInfo = NativeConverters.GetSize(ActualAppearance.ItemHeaderWidth, ActualAppearance.ItemHeaderMinWidth, ActualAppearance.ItemHeaderMaxWidth);
					break;
				default:
					return false;
			}
			// Only reached for handled names. Items get a property-changed notice so they can
			// re-read the parent's new value.
			ApplyTabItemsParentProperties(property);
			return true;
		}
		bool UpdateHeaderPanelProperties(string property) {
			DXTabBarSettings tabBarSettings = Control.Settings?.TabBar;
			if(tabBarSettings == null || tabBarSettings.IsDisposed())
				return false;
			DXShadowInfo shadowSettings = tabBarSettings.Shadow;
			switch(property) {
				case "HeaderPanelPadding":
					tabBarSettings.Paddings = ActualAppearance.HeaderPanelPadding.ToUIEdgeInsets();
					break;
				case "HeaderPanelPosition":
					// Convert.ToInt32 takes the enum's underlying number, so the native enum must
					// use the same numbering.
					Control.Position = (TabControlPosition)Convert.ToInt32(Element.HeaderPanelPosition);
					break;
				case "HeaderPanelIndent":
					tabBarSettings.Indent = ActualAppearance.HeaderPanelIndent;
					break;
				case "HeaderPanelItemSpacing":
					tabBarSettings.Spacing = ActualAppearance.HeaderPanelItemSpacing;
					break;
				case "HeaderPanelBackgroundColor":
					tabBarSettings.BackgroundColor = ActualAppearance.HeaderPanelBackgroundColor.ToUIColorDX();
					break;
				case "HeaderPanelContentAlignment":
					tabBarSettings.Alignment = (TabControlAlignment)Convert.ToInt32(Element.HeaderPanelContentAlignment);
					break;
				case "ItemHeaderPlacementOnSelection":
					tabBarSettings.AutoScrollMode = (TabBarAutoScrollMode)(int)Element.ItemHeaderPlacementOnSelection;
					break;
				case "HeaderPanelHeight":
					tabBarSettings.Height = ActualAppearance.HeaderPanelHeight;
					break;
				case "HeaderPanelMinHeight":
					tabBarSettings.MinHeight = ActualAppearance.HeaderPanelMinHeight;
					break;
				case "HeaderPanelMaxHeight":
					tabBarSettings.MaxHeight = ActualAppearance.HeaderPanelMaxHeight;
					break;
				case "HeaderPanelWidth":
					tabBarSettings.Width = ActualAppearance.HeaderPanelWidth;
					break;
				case "HeaderPanelMinWidth":
					tabBarSettings.MinWidth = ActualAppearance.HeaderPanelMinWidth;
					break;
				case "HeaderPanelMaxWidth":
					tabBarSettings.MaxWidth = ActualAppearance.HeaderPanelMaxWidth;
					break;
				case "IsHeaderPanelShadowVisible":
					// Opacity is only ever 1 or 0, so the shadow is fully shown or fully hidden.
					// It is recomputed on colour and height changes as well, because
					// IsHeaderShadowVisible may depend on them.
					shadowSettings.ShadowOpacity = Element.IsHeaderShadowVisible() ? 1 : 0;
					break;
				case "HeaderPanelShadowColor":
					shadowSettings.ShadowOpacity = Element.IsHeaderShadowVisible() ? 1 : 0;
					shadowSettings.ShadowColor = ActualAppearance.HeaderPanelShadowColor.ToUIColorDX();
					break;
				case "HeaderPanelShadowHeight":
					shadowSettings.ShadowOpacity = Element.IsHeaderShadowVisible() ? 1 : 0;
					shadowSettings.ShadowWidth = ActualAppearance.HeaderPanelShadowHeight;
					break;
				case "HeaderPanelShadowRadius":
					shadowSettings.ShadowRadius = ActualAppearance.HeaderPanelShadowRadius;
					break;
				default:
					return false;
			}
			return true;
		}
		bool UpdateTabControlProperties(string property) {
			DXTabsSettings tabsSettings = Control.Settings;
			if(tabsSettings == null || tabsSettings.IsDisposed())
				return false;
			switch(property) {
				case "ScrollAnimationEnabled":
					Control.AnimationEnabled = Element.ScrollAnimationEnabled;
					break;
				case "SwipeEnabled":
					Control.SwipeEnabled = Element.SwipeEnabled;
					break;
				case "BackgroundColor":
					((UIView)Control).BackgroundColor = ActualAppearance.BackgroundColor.ToUIColorDX();
					break;
				// With an ItemsSource, items are compared by reference and the loop does not stop
				// at a match. The last match wins, and with no match the native index is left as
				// it is.
				case "SelectedItem":
					if(Element.ItemsSource != null) {
						int i = 0;
						foreach(object item in Element.ItemsSource) {
							if(item == Element.SelectedItem)
								Control.SelectedItemIndex = i;
							i++;
						}
					} else {
						if(Element.SelectedItem != null) {
							// Without an ItemsSource, a TabItem selection maps to its index. A
							// null or non-TabItem value resets to the first tab, except during
							// UpdateAll, where that reset would override the index synced on
							// connect.
							if(Element.SelectedItem is TabItem selectedTab) {
								Control.SelectedItemIndex = Element.GetIndex(selectedTab);
								break;
							}
						}
						if(!IsUpdateAllRunning)
							Control.SelectedItemIndex = 0;
					}
					break;
				case "SelectedItemIndex":
					Control.SelectedItemIndex = Element.SelectedItemIndex;
					break;
				default:
					return false;
			}
			return true;
		}
		bool NativeElement_DidTappedTab(DXTabControlUIView tabView, int index) {
			// The native control receives the negation of RaiseItemHeaderTapped's result, so a
			// true from the element becomes false here.
			return !Element.RaiseItemHeaderTapped(index);
		}
		void NativeTabControl_TabItemSelected(object sender, DXTabControlUIViewDelegateSelectedEventArgs e) {
			// The index is set first. With an ItemsSource, SelectedItem is the tab's
			// BindingContext, meaning the data item, and otherwise it is the tab itself.
			Element.SelectedItemIndex = e.NewIndex;
			if(Element.ItemsSource != null) {
				Element.SelectedItem = Element.GetTab(e.NewIndex).BindingContext;
			} else {
				Element.SelectedItem = Element.GetTab(e.NewIndex);
			}
		}
		/// <summary>
		/// Native event subscriptions hold this wrapper rather than the handler, so the control
		/// does not keep the handler alive. Once the handler is collected, selection events are
		/// dropped and taps return false.
		/// </summary>
		class WeakControlEventWrapper {
			readonly WeakReference handlerRef;
			public WeakControlEventWrapper(TabViewHandler handler) {
				handlerRef = new WeakReference(handler);
			}
			public void InvokeTabItemSelected(object sender, DXTabControlUIViewDelegateSelectedEventArgs e) {
				if(handlerRef.Target is TabViewHandler handler)
					handler.NativeTabControl_TabItemSelected(sender, e);
			}
			public bool InvokeDidTappedTab(DXTabControlUIView tabView, int index) {
				return handlerRef.Target is TabViewHandler handler
					? handler.NativeElement_DidTappedTab(tabView, index)
					: false;
			}
		}
	}
}
