/*
 * Builds the calendar header: a backward tool button on the left, a forward one on the right, and
 * between them a stack holding a subtitle button and a title button. When the binding context
 * becomes a CalendarHeaderViewModel, Update copies text, fonts, colors and icons onto the buttons
 * from the view model and its calendar's ActualAppearance, and it wires the navigation and
 * view-switch commands. The header is refreshed only when its binding context changes. A click on
 * the subtitle switches the bound calendar to the decade view.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using System;

namespace DevExpress.Maui.Editors.Internal {
    class CalendarHeaderView : DXDockLayout {
        readonly DXButton forwardButton;
        readonly DXButton backwardButton;
        readonly DXButton titleButton;
        readonly DXButton subtitleButton;
        /// <summary>
        /// Runs once, before the first header is constructed, so EditorsHandlersRegistrar.Init is
        /// called ahead of building any button here.
        /// </summary>
        static CalendarHeaderView() {
            EditorsHandlersRegistrar.Init();
        }
        public CalendarHeaderView() {
            // The navigation arrows align to the bottom of their slot, while the text buttons
            // below get 24 units of horizontal padding instead.
            forwardButton = new DXButton() { ButtonType = DXButtonType.ToolButton, VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.End };
            backwardButton = new DXButton() { ButtonType = DXButtonType.ToolButton, VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.End };
            titleButton = new DXButton() { ButtonType = DXButtonType.ToolButton, Padding = new Microsoft.Maui.Thickness(24, 0) };
            subtitleButton = new DXButton() { ButtonType = DXButtonType.ToolButton, Padding = new Microsoft.Maui.Thickness(24, 0) };

            var textContainer = new DXStackLayout() { VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Center };
            // The subtitle is added first, so it comes before the title in the stack.
            textContainer.Children.Add(subtitleButton);
            textContainer.Children.Add(titleButton);
            // Backward docks left and forward docks right, and the text stack docks to the top.
            DXDockLayout.SetDock(backwardButton, Dock.Left);
            DXDockLayout.SetDock(forwardButton, Dock.Right);
            DXDockLayout.SetDock(textContainer, Dock.Top);
            Children.Add(forwardButton);
            Children.Add(backwardButton);
            Children.Add(textContainer);

            // Only the subtitle gets a click handler; the title and the arrows act through the
            // commands assigned in Update.
            subtitleButton.Clicked += new EventHandler((s, e) =>OnSubtitleClicked());
            this.Padding = new Microsoft.Maui.Thickness(0, 12);
        }
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            Update();
        }
        /// <summary>
        /// Does nothing unless the binding context is a CalendarHeaderViewModel, so a header bound
        /// to anything else keeps the values it last had.
        /// </summary>
        void Update() {
            if(this.BindingContext is CalendarHeaderViewModel viewModel) {
                DXCalendar calendar = viewModel.Calendar;
                BackgroundColor = calendar.ActualAppearance.HeaderBackgroundColor;
                titleButton.Content = viewModel.TitleText;
                subtitleButton.Content = viewModel.SubtitleText;
                titleButton.TextColor = calendar.ActualAppearance.HeaderTitleTextColor;
                // A disabled title keeps the normal title color and a transparent background, so
                // it still reads as plain header text when the button is disabled.
                titleButton.DisabledTextColor = calendar.ActualAppearance.HeaderTitleTextColor;
                titleButton.DisabledBackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent;
                subtitleButton.TextColor = calendar.ActualAppearance.HeaderSubtitleTextColor;
                titleButton.FontFamily = calendar.ActualAppearance.HeaderTitleFontFamily;
                subtitleButton.FontFamily = calendar.ActualAppearance.HeaderSubtitleFontFamily;
                titleButton.FontSize = calendar.ActualAppearance.HeaderTitleFontSize;
                subtitleButton.FontSize = calendar.ActualAppearance.HeaderSubtitleFontSize;
                titleButton.FontAttributes = calendar.ActualAppearance.HeaderTitleFontAttributes;
                subtitleButton.FontAttributes = calendar.ActualAppearance.HeaderSubtitleFontAttributes;                
                // Subtitle visibility follows calendar.ShowHeaderSubtitle, but only as read at the
                // moment Update runs.
                subtitleButton.IsVisible = calendar.ShowHeaderSubtitle;
                backwardButton.PressedBackgroundColor = calendar.ActualAppearance.PressedItemColor;
                forwardButton.PressedBackgroundColor = calendar.ActualAppearance.PressedItemColor;
                titleButton.PressedBackgroundColor = calendar.ActualAppearance.PressedItemColor;
                subtitleButton.PressedBackgroundColor = calendar.ActualAppearance.PressedItemColor;
                backwardButton.Command = viewModel.NavigateBackwardCommand;
                forwardButton.Command = viewModel.NavigateForwardCommand;
                titleButton.Command = viewModel.SwitchViewCommand;
                backwardButton.Icon = viewModel.BackwardIcon;
                forwardButton.Icon = viewModel.ForwardIcon;
                backwardButton.IconColor = viewModel.BackwardIconColor;
                forwardButton.IconColor = viewModel.ForwardIconColor;
            }
        }
        void OnSubtitleClicked() {
            if(this.BindingContext is CalendarHeaderViewModel viewModel) {
                // This check avoids assigning the view type again when the decade view is already
                // active.
                if(viewModel.Calendar.ActiveViewType != DXCalendarViewType.Decade)
                    viewModel.Calendar.ActiveViewType = DXCalendarViewType.Decade;
            }
        }
    }
}
