/*
 * Progress modes; Auto is the default zero value, Manual follows.
 */
namespace DevExpress.Maui.Editors {
	public enum LoadingProgressMode {
		Auto,
		Manual
	}
}
