/*
 * Parameterless image edit commands: rotate, flip, switch the crop area shape, and reset.
 */
namespace DevExpress.Maui.Editors.Internal {
    public interface IImageEditInteractor {
        void RotateLeft();
        void RotateRight();
        void FlipVertical();
        void FlipHorizontal();
        void SwitchCropAreaShape();
        void Reset();
    }
}
