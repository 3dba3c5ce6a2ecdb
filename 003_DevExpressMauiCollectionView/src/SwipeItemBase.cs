/*
 * Defines the bindable properties of a swipe action and the interface members through which a
 * swipe host reads and triggers it. Each property is backed by a BindableProperty so XAML and
 * bindings can set it, and the interface getters forward to those properties. DoTap is the single
 * path for a tap: it resolves the command argument, runs the command if allowed, then raises Tap.
 */
using System;
using System.Windows.Input;
using DevExpress.Maui.CollectionView.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// An action shown beside an item when it is swiped. A tap runs Command (with
    /// CommandParameter, else the swiped item) and raises Tap.
    /// </summary>
    public abstract class SwipeItemBase : Element, ISwipeItem {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(SwipeItemBase), null);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(SwipeItemBase), null);
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(SwipeItemBase), null);
        /// <summary>
        /// Defaults to -1 rather than 0; the interface getter passes the value through unchanged.
        /// </summary>
        public static readonly BindableProperty SizeProperty = BindableProperty.Create(nameof(Size), typeof(double), typeof(SwipeItemBase), -1d);
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(SwipeItemBase), true);

        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
        public double Size { get => (double)GetValue(SizeProperty); set => SetValue(SizeProperty, value); }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }

        public event EventHandler<SwipeItemTapEventArgs> Tap;

        /// <summary>
        /// The setter accepts the value and discards it, so setting IsCanceled through the
        /// interface has no effect on this item.
        /// </summary>
        bool ISwipeItem.IsCanceled { set { } }
        bool ISwipeItem.ActualIsVisible => IsVisible;
        Color ISwipeItem.BackgroundColor => BackgroundColor;
        double ISwipeItem.Size => Size;
        /// <summary>
        /// Always null for this type: the action offers no view of its own through the interface.
        /// </summary>
        View ISwipeItem.View => null;
        /// <summary>
        /// Forwards to the internal DoTap, so code with internal access can raise a tap without
        /// casting to the interface.
        /// </summary>
        void ISwipeItem.DoTap(int itemHandle, object item) => DoTap(itemHandle, item);

        internal void DoTap(int itemHandle, object item) {
            // Example: with CommandParameter unset, the command gets the swiped item object; with
            // CommandParameter set to "Delete", it gets "Delete" whatever was swiped.
            var parameter = CommandParameter ?? item;
            // CanExecute gates only the command; the Tap event below is raised even when the
            // command is null or refuses.
            if(Command != null && Command.CanExecute(parameter))
                Command.Execute(parameter);
            // The event args carry the item handle and the swiped item rather than the resolved
            // parameter, so handlers see the item even when CommandParameter is set.
            Tap?.Invoke(this, new SwipeItemTapEventArgs(itemHandle, item));
        }
    }
    /// <summary>
    /// Adds caption, image and font color as bindable properties; tapping and the shared properties
    /// come from SwipeItemBase.
    /// </summary>
    public class SwipeContainerItem : SwipeItemBase {
        public static readonly BindableProperty CaptionProperty = BindableProperty.Create(nameof(Caption), typeof(string), typeof(SwipeContainerItem), null);
        public static readonly BindableProperty ImageProperty = BindableProperty.Create(nameof(Image), typeof(ImageSource), typeof(SwipeContainerItem), null);
        public static readonly BindableProperty FontColorProperty = BindableProperty.Create(nameof(FontColor), typeof(Color), typeof(SwipeContainerItem), null);

        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public ImageSource Image { get => (ImageSource)GetValue(ImageProperty); set => SetValue(ImageProperty, value); }
        public Color FontColor { get => (Color)GetValue(FontColorProperty); set => SetValue(FontColorProperty, value); }
    }
}
