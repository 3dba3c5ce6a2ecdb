/*
 * Reports whether the platform culture shows time in a 24-hour format.
 */
namespace DevExpress.Maui.Editors.Internal {
    internal interface IPlatformCultureService {
        bool Is24HourFormatCulture { get; }
    }
}
