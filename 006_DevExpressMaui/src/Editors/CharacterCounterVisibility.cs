/*
 * Counter visibility options; Auto is the default zero value, Never follows.
 */
namespace DevExpress.Maui.Editors {
    public enum CharacterCounterVisibility {
        Auto,
        Never
    }
}
