/*
 * Casing options: Normal is the default zero value, then Upper, Lower.
 */
namespace DevExpress.Maui.Editors {
    public enum CharacterCasing {
        Normal,
        Upper,
        Lower
    }
}
