/*
 * Holds one group header's values, all fixed at construction, and a collapsed flag whose setter
 * forwards the change to the owning ZenbeDor by the group's item handle.
 */
using DevExpress.Maui.Core;

namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// The binding context of a group header: the group's field, value and texts. Setting
    /// IsCollapsed collapses or expands the group in its view.
    /// </summary>
    public class GroupInfo {
        /// <summary>
        /// May be null; then setting IsCollapsed only changes the flag.
        /// </summary>
        readonly ZenbeDor owner;
        bool isCollapsed;
        public GroupInfo(ZenbeDor owner, int itemHandle, string groupCaption, object groupValue, string groupValueText, string headerText, bool isCollapsed, DataGroupInterval groupInterval) {
            this.owner = owner;
            ItemHandle = itemHandle;
            GroupCaption = groupCaption;
            Value = groupValue;
            GroupValueText = groupValueText;
            HeaderText = headerText;
            this.isCollapsed = isCollapsed;
            GroupInterval = groupInterval;
        }
        public int ItemHandle { get; }
        public string GroupCaption { get; }
        public object Value { get; }
        public string GroupValueText { get; }
        public string HeaderText { get; }
        public DataGroupInterval GroupInterval { get; }
        public bool IsCollapsed {
            get { return isCollapsed; }
            set {
                // Setting the current value returns early, so the owner is called only on a real
                // change, and the flag is updated before the owner is called.
                if(isCollapsed == value) return;
                isCollapsed = value;
                if(value)
                    owner?.CollapseGroup(ItemHandle);
                else
                    owner?.ExpandGroup(ItemHandle);
            }
        }
    }
}
