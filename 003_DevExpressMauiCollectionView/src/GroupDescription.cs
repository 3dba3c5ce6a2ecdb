using DevExpress.Maui.Core;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// Groups the items by a field: by its value, or by the date, month or year of a date value
    /// (GroupInterval). SortOrder orders the groups; DisplayFormat formats the group value in the
    /// group header.
    /// </summary>
    public class GroupDescription : SortDescriptionBase {
        public static readonly BindableProperty GroupIntervalProperty = BindableProperty.Create(nameof(GroupInterval), typeof(DataGroupInterval), typeof(GroupDescription), DataGroupInterval.Default);
        public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(GroupDescription), null);

        public DataGroupInterval GroupInterval { get => (DataGroupInterval)GetValue(GroupIntervalProperty); set => SetValue(GroupIntervalProperty, value); }
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }

        private protected override DataGroupInterval GroupIntervalCore => GroupInterval;
        private protected override bool IsGroupedCore => true;
    }
}
