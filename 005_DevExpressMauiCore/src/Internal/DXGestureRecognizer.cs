/*
 * Holds gesture events for a view and tells a platform recognizer which gestures to detect. The
 * platform recognizer is fetched through the delegate given to the constructor each time Update
 * runs. Update is called after every property change and every event subscription or removal, so
 * the recognizer's switches follow the current handlers. Internal Raise methods turn recognized
 * gestures into events on the owner view: they skip the call when nobody listens or the owner is
 * disabled, and reuse one event-args object per gesture kind.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Core.Internal
{
    public class DXGestureRecognizer
    {
        readonly View owner;
        /// <summary>
        /// Called on each Update and may return null; Update then does nothing, so the settings
        /// only reach a recognizer on a later Update call.
        /// </summary>
        readonly Func<PGestureRecognizer?> getPGestureRecognizer;
        EventHandler<DXTapEventArgs>? tap;
        EventHandler<DXTapEventArgs>? longTap;
        EventHandler<DXTapEventArgs>? doubleTap;
        EventHandler<DXTapEventArgs>? tapPressed;
        EventHandler<DXTapEventArgs>? tapReleased;
        EventHandler<DXPanEventArgs>? pan;
        EventHandler<DXSwipeEventArgs>? swipe;
        EventHandler<DXPinchEventArgs>? pinch;
        /// <summary>
        /// Cached args instances, created on first use by the properties at the end and refilled
        /// for each raised event.
        /// </summary>
        DXTapEventArgs? tapEventArgs;
        DXPanEventArgs? panEventArgs;
        DXSwipeEventArgs? swipeEventArgs;
        DXPinchEventArgs? pinchEventArgs;
        bool androidInterceptAllTouchEvents;
        bool androidDisallowParentToInterceptTouchEvent;
        bool androidCancelDisallowInterceptTouchEvent;
        bool androidRecognizePanSwipeOnDispatchTouchEvent;
        bool androidRecognizePinchOnDispatchTouchEvent;
        bool iosPanSwipeShouldRecognizeSimultaneously;
        /// <summary>
        /// Null means the switch is derived from whether handlers are subscribed; true or false
        /// overrides that.
        /// </summary>
        bool? recognizePressedReleased;
        bool? recognizeTap;
        bool? recognizePan;
        bool? recognizeSwipe;
        RecognitionModeTap tapMode;
        RecognitionModePanSwipe panSwipeMode;

        public DXGestureRecognizer(View owner, Func<PGestureRecognizer?> getPGestureRecognizer)
        {
            this.owner = owner;
            this.getPGestureRecognizer = getPGestureRecognizer;
        }

        public bool AndroidInterceptAllTouchEvents { get => androidInterceptAllTouchEvents; set => androidInterceptAllTouchEvents.Set(value, Update); }
        public bool AndroidDisallowParentToInterceptTouchEvent { get => androidDisallowParentToInterceptTouchEvent; set => androidDisallowParentToInterceptTouchEvent.Set(value, Update); }
        public bool AndroidCancelDisallowInterceptTouchEvent { get => androidCancelDisallowInterceptTouchEvent; set => androidCancelDisallowInterceptTouchEvent.Set(value, Update); }
        public bool AndroidRecognizePanSwipeOnDispatchTouchEvent { get => androidRecognizePanSwipeOnDispatchTouchEvent; set => androidRecognizePanSwipeOnDispatchTouchEvent.Set(value, Update); }
        public bool AndroidRecognizePinchOnDispatchTouchEvent { get => androidRecognizePinchOnDispatchTouchEvent; set => androidRecognizePinchOnDispatchTouchEvent.Set(value, Update); }
        public bool iOSPanSwipeShouldRecognizeSimultaneously { get => iosPanSwipeShouldRecognizeSimultaneously; set => iosPanSwipeShouldRecognizeSimultaneously.Set(value, Update); }
        /// <summary>
        /// Each setter goes through the Set helper with Update as its callback, so changing a
        /// setting reapplies all switches.
        /// </summary>
        public bool? RecognizePressedReleased { get => recognizePressedReleased; set => recognizePressedReleased.Set(value, Update); }
        public bool? RecognizeTap { get => recognizeTap; set => recognizeTap.Set(value, Update); }
        public bool? RecognizePan { get => recognizePan; set => recognizePan.Set(value, Update); }
        public bool? RecognizeSwipe { get => recognizeSwipe; set => recognizeSwipe.Set(value, Update); }
        public RecognitionModeTap TapMode { get => tapMode; set => tapMode.Set(value, Update); }
        public RecognitionModePanSwipe PanSwipeMode { get => panSwipeMode; set => panSwipeMode.Set(value, Update); }

        /// <summary>
        /// Every add and remove calls Update, so subscribing the first Tap handler turns tap
        /// recognition on and removing the last one turns it off, unless RecognizeTap is set.
        /// </summary>
        public event EventHandler<DXTapEventArgs> Tap
        {
            add
            {
                tap += value;
                Update();
            }
            remove
            {
                tap -= value;
                Update();
            }
        }
        public event EventHandler<DXTapEventArgs> LongTap
        {
            add
            {
                longTap += value;
                Update();
            }
            remove
            {
                longTap -= value;
                Update();
            }
        }
        public event EventHandler<DXTapEventArgs> DoubleTap
        {
            add
            {
                doubleTap += value;
                Update();
            }
            remove
            {
                doubleTap -= value;
                Update();
            }
        }
        public event EventHandler<DXTapEventArgs> TapPressed
        {
            add
            {
                tapPressed += value;
                Update();
            }
            remove
            {
                tapPressed -= value;
                Update();
            }
        }
        public event EventHandler<DXTapEventArgs> TapReleased
        {
            add
            {
                tapReleased += value;
                Update();
            }
            remove
            {
                tapReleased -= value;
                Update();
            }
        }
        public event EventHandler<DXPanEventArgs> Pan
        {
            add
            {
                pan += value;
                Update();
            }
            remove
            {
                pan -= value;
                Update();
            }
        }
        public event EventHandler<DXSwipeEventArgs> Swipe
        {
            add
            {
                swipe += value;
                Update();
            }
            remove
            {
                swipe -= value;
                Update();
            }
        }
        public event EventHandler<DXPinchEventArgs> Pinch
        {
            add
            {
                pinch += value;
                Update();
            }
            remove
            {
                pinch -= value;
                Update();
            }
        }

        /// <summary>
        /// Internal entry points that pass the matching handler to a shared core, so the enabled
        /// check and args reuse live in one place; pinch goes to RaisePinchCore, which reads the
        /// pinch field itself.
        /// </summary>
        internal void RaiseTap(Point pos) { RaiseTapCore(pos, tap); }
        internal void RaiseLongTap(Point pos) { RaiseTapCore(pos, longTap); }
        internal void RaiseDoubleTap(Point pos) { RaiseTapCore(pos, doubleTap); }
        internal void RaiseTapPressed(Point pos) { RaiseTapCore(pos, tapPressed); }
        internal void RaiseTapReleased(Point pos) { RaiseTapCore(pos, tapReleased); }
        internal void RaisePan(Point position, Point translation, GestureStatus status) { RaisePanCore(position, translation, status, pan); }
        internal void RaiseSwipe(SwipeDirection direction) { RaiseSwipeCore(direction, swipe); }
        internal void RaisePinch(double x, Point pt, GestureStatus status) { RaisePinchCore(x, pt, status); }

        internal void Update()
        {
            // All switches are recomputed from the current state each time, so the order of
            // earlier property changes and subscriptions does not matter.
            var pRec = getPGestureRecognizer();
            if (pRec == null)
                return;
            // Pressed/released detection is on when either TapPressed or TapReleased has a
            // handler, unless RecognizePressedReleased overrides it.
            pRec.RecognizePressedReleased = RecognizePressedReleased ?? (tapPressed != null || tapReleased != null);
            // Example: RecognizeTap null with one Tap handler gives true, while RecognizeTap false
            // gives false even with handlers; long press, double tap and pinch have no override
            // and follow their handlers alone.
            pRec.RecognizeTap = RecognizeTap ?? tap != null;
            pRec.RecognizeLongPress = longTap != null;
            pRec.RecognizeDoubleTap = doubleTap != null;
            pRec.RecognizePan = RecognizePan ?? pan != null;
            pRec.RecognizeSwipe = RecognizeSwipe ?? swipe != null;
            pRec.RecognizePinch = pinch != null;
            // Both modes and the iOS simultaneity flag are copied as they stand, whatever handlers
            // exist.
            pRec.PanSwipeMode = PanSwipeMode;
            pRec.TapMode = TapMode;
            pRec.PanSwipeShouldRecognizeSimultaneously = iOSPanSwipeShouldRecognizeSimultaneously;
        }
        void RaiseTapCore(Point pos, EventHandler<DXTapEventArgs>? h)
        {
            // A disabled owner view drops the gesture entirely; no event is raised and the args
            // stay untouched.
            if (h == null || !owner.IsEnabled)
                return;
            // The shared args object is filled, passed and cleared, so a handler must copy any
            // value it needs before returning rather than keep the args.
            TapEventArgs.Set(pos);
            h(owner, TapEventArgs);
            TapEventArgs.Clear();
        }
        void RaisePanCore(Point point, Point translation, GestureStatus status, EventHandler<DXPanEventArgs>? h)
        {
            if (h == null || !owner.IsEnabled)
                return;
            // Same fill, invoke, clear sequence as taps, carrying position, translation and
            // gesture status.
            PanEventArgs.Set(point, translation, status);
            h(owner, PanEventArgs);
            PanEventArgs.Clear();
        }
        void RaiseSwipeCore(SwipeDirection direction, EventHandler<DXSwipeEventArgs>? h)
        {
            if (h == null || !owner.IsEnabled)
                return;
            SwipeEventArgs.Set(direction);
            h(owner, SwipeEventArgs);
            SwipeEventArgs.Clear();
        }
        void RaisePinchCore(double x, Point pt, GestureStatus status)
        {
            if (!owner.IsEnabled)
                return;
            PinchEventArgs.Set(status, x, pt);
            pinch!.Invoke(owner, PinchEventArgs);
            PinchEventArgs.Clear();
        }


        /// <summary>
        /// Each property creates its args object once and reuses it for every later event of that
        /// kind, so raising events allocates no new args.
        /// </summary>
        DXTapEventArgs TapEventArgs => tapEventArgs ?? (tapEventArgs = new DXTapEventArgs());
        DXPanEventArgs PanEventArgs => panEventArgs ?? (panEventArgs = new DXPanEventArgs());
        DXSwipeEventArgs SwipeEventArgs => swipeEventArgs ?? (swipeEventArgs = new DXSwipeEventArgs());
        DXPinchEventArgs PinchEventArgs => pinchEventArgs ?? (pinchEventArgs = new DXPinchEventArgs());
    }
}
