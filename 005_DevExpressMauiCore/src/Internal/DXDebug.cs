using System.Diagnostics;
#if IOS
using Microsoft.Maui.Controls;
using Foundation;
#endif

namespace DevExpress.Maui.Core.Internal {
    static class DXDebug {
        public static bool IsEnabled { get; set; } = false;
        [Conditional("DEBUG")]
        public static void LogGestures(object sender, string msg, bool addMarker = false, IndentType indent = IndentType.None) {
        }

        public enum IndentType {
            None,
            Indent,
            Unindent
        }
        [Conditional("DEBUG")]
        public static void Indent() {
        }
        [Conditional("DEBUG")]
        public static void Unindent() {
        }
        [Conditional("DEBUG")]
        public static void Log(string category, string msg, bool addMarker = false, IndentType indent = IndentType.None) {
        }
        [Conditional("DEBUG")]
        public static void Log(string category, object sender, string msg, bool addMarker = false, IndentType indent = IndentType.None) {
        }
    }
}
