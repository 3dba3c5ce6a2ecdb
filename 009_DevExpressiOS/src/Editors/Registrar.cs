/*
 * Register sets a private static flag to true; calling it again leaves the flag true.
 */
using System.Diagnostics.CodeAnalysis;
using CoreAnimation;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Editors
{
    public static class Registrar
    {
        static bool initialized;

        public static void Register()
        {
            initialized = true;
        }
    }
}
