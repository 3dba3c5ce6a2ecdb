/*
 * Extends the chip group handler for InputChipGroup by handling the editor's minimum size and by
 * supplying InCGViewProvider, so that the inner editor appears after the chips.
 */
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Editors.Internal {
    public class InputChipGroupHandler : ChipGroupHandler<InputChipGroup> {
        protected override InputChipGroupActualAppearance ActualAppearance => (InputChipGroupActualAppearance)base.ActualAppearance;
        public override void UpdateValue(string propertyName) {
            if(IsPlatformViewDisposed())
                return;
            switch(propertyName) {
                // Either property rebuilds the whole minimum size, taking width and height
                // together from ActualAppearance.
                case "EditorMinimumWidth":
                case "EditorMinimumHeight":
                    UpdateMinInputViewSize();
                    break;
                default:
                    base.UpdateValue(propertyName);
                    break;
            }
        }
        internal override CGViewProvider<InputChipGroup> CreateViewProvider() {
            return new InCGViewProvider(this);
        }
        void UpdateMinInputViewSize() {
            if(IsPlatformViewDisposed())
                return;
            Control.MinInputViewSize = new CoreGraphics.CGSize(ActualAppearance.EditorMinimumWidth, ActualAppearance.EditorMinimumHeight);
        }
    }
}
