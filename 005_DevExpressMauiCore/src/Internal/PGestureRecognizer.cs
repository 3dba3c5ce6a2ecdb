namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// The platform side of DXGestureRecognizer (the native recognizer on iOS): which gestures to
	/// recognize and how. On this build nothing native reads it; the settings are kept as given.
	/// </summary>
	public class PGestureRecognizer {
		public bool RecognizePressedReleased { get; set; }
		public bool RecognizeTap { get; set; }
		public bool RecognizeLongPress { get; set; }
		public bool RecognizeDoubleTap { get; set; }
		public bool RecognizePan { get; set; }
		public bool RecognizeSwipe { get; set; }
		public bool RecognizePinch { get; set; }
		public RecognitionModePanSwipe PanSwipeMode { get; set; }
		public RecognitionModeTap TapMode { get; set; }
		public bool PanSwipeShouldRecognizeSimultaneously { get; set; }
	}
}
