/*
 * Keeps the default for cascade updates, which is true unless Tests_Init overwrites it for the
 * whole process.
 */
namespace DevExpress.Maui.CollectionView.Internal {
	public static class ZenbeDorInitializer {
		public static void Tests_Init(bool allowCascadeUpdateDefaultValue) {
			AllowCascadeUpdateDefaultValue = allowCascadeUpdateDefaultValue;
		}
		public static bool AllowCascadeUpdateDefaultValue { get; private set; } = true;
	}
}
