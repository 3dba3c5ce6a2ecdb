namespace DevExpress.Data {
	/// <summary>
	/// A group row of a grouped data control: its handle, whether it is expanded, and how many data
	/// rows it holds.
	/// </summary>
	public class GroupRowInfo {
		public GroupRowInfo(int handle, bool expanded, int childControllerRowCount) {
			Handle = handle;
			Expanded = expanded;
			ChildControllerRowCount = childControllerRowCount;
		}
		public int Handle { get; }
		public bool Expanded { get; }
		public int ChildControllerRowCount { get; }
	}
}
