/*
 * Image encodings for output; Png is default zero, Jpeg follows.
 */
namespace DevExpress.Maui.Editors {
    public enum ImageFormat {
        Png,
        Jpeg
    }
}
