/*
 * Register sets a private static flag to true, and repeated calls change nothing.
 */
namespace DevExpress.iOS.Navigation {
    public static class Registrar {
        static bool initialized = false;
        public static void Register() {
			initialized = true;
        }
    }
}
