using Microsoft.Maui.Controls;
namespace DevExpress.Maui.CollectionView.Internal {
	public class VisualStatesHelper {
		public const string NormalStateName = "Normal";
		public const string SelectedStateName = "Selected";
		/// <summary>
		/// Makes sure the element has both a "Normal" and a "Selected" visual state, so the
		/// selection code can always switch to them.
		/// </summary>
		public static void UpdateState(VisualElement element){
			var isNormalStateContains = false;
			var isSelectedStateContains = false;
			var groups = VisualStateManager.GetVisualStateGroups(element);
			if(groups != null)
				foreach(VisualStateGroup group in groups) {
					foreach(VisualState state in group.States) {
						isNormalStateContains = isNormalStateContains || state.Name == NormalStateName;
						isSelectedStateContains = isSelectedStateContains || state.Name == SelectedStateName;
					}
					// Both states may be found in different groups. The search stops once both
					// have been seen.
					if(isNormalStateContains && isSelectedStateContains)
						break;
				}
			if(!isNormalStateContains || !isSelectedStateContains) {
				var appendGroups = new VisualStateGroupList(true);
				var appendGroup = new VisualStateGroup() { TargetType = element.GetType() };
				if(!isNormalStateContains)
					appendGroup.States.Add(new VisualState() { Name = NormalStateName });
				if(!isSelectedStateContains) {
					var appendState = new VisualState() { Name = SelectedStateName };
					appendGroup.States.Add(appendState);
				}
				appendGroups.Add(appendGroup);
				// This replaces the element's whole state group list with one group that holds
				// only the missing states. Any groups that already existed are no longer attached.
				VisualStateManager.SetVisualStateGroups(element, appendGroups);
			}
		}
	}
}
