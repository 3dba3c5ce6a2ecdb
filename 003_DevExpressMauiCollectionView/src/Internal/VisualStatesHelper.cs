/*
 * Makes sure an element's visual state groups contain states named Normal and Selected, adding
 * empty ones when either is missing.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.CollectionView.Internal {
	public class VisualStatesHelper {
		public const string NormalStateName = "Normal";
		public const string SelectedStateName = "Selected";
		public static void UpdateState(VisualElement element){
			var isNormalStateContains = false;
			var isSelectedStateContains = false;
			var groups = VisualStateManager.GetVisualStateGroups(element);
			if(groups != null)
				foreach(VisualStateGroup group in groups) {
					foreach(VisualState state in group.States) {
						// Matches are collected across all groups, but the scan stops after the
						// group in which both names have been seen.
						isNormalStateContains = isNormalStateContains || state.Name == NormalStateName;
						isSelectedStateContains = isSelectedStateContains || state.Name == SelectedStateName;
					}
					if(isNormalStateContains && isSelectedStateContains)
						break;
				}
			if(!isNormalStateContains || !isSelectedStateContains) {
				var appendGroups = groups as VisualStateGroupList ?? new VisualStateGroupList(true);
				// A newly created group is typed to the element's own runtime type, and the states
				// added to it carry no setters.
				var appendGroup = appendGroups.Count > 0 ? appendGroups[0] : new VisualStateGroup() { TargetType = element.GetType() };
				if(!isNormalStateContains)
					appendGroup.States.Add(new VisualState() { Name = NormalStateName });
				if(!isSelectedStateContains) {
					var appendState = new VisualState() { Name = SelectedStateName };
					appendGroup.States.Add(appendState);
				}
				if(!appendGroups.Contains(appendGroup))
					appendGroups.Add(appendGroup);
				// The missing states are added to the element's first existing group, or to a new
				// group when there is none. Any groups that already existed stay attached.
				VisualStateManager.SetVisualStateGroups(element, appendGroups);
			}
		}
	}
}
