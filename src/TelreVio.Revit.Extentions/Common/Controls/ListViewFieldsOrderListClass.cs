namespace TelreVio.Revit.Extentions.Common.Controls {
	/// <summary>
	/// Auxiliary class.
	/// </summary>
	public class ListViewFieldsOrderListClass {
		/// <summary>
		/// Clone of ListViewItem to clone from the original TreeListView/ListView.
		/// </summary>
		public System.Windows.Forms.ListViewItem clone;
		/// <summary>
		/// Current ordinal position or index (in a current TreeListView/ListView).
		/// </summary>
		public int currentIndex;
		/// <summary>
		/// Default ordinal position or index.
		/// </summary>
		public int defaultIndex;
		/// <summary>
		/// Is checked or not.
		/// </summary>
		public bool check;

		/// <summary>
		/// Public constructor to necessary values.
		/// </summary>
		/// <param name="clone">ListViewItem.</param>
		/// <param name="currentIndex">Current ordinal position (Or index).</param>
		/// <param name="defaultIndex">Default ordinal position (Or index).</param>
		/// <param name="check">Is checked or not.</param>
		public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check) {
			// Only the item reference is stored, not a copy, so later changes to that item show
			// through this record.
			this.clone = clone;
			this.currentIndex = currentIndex;
			// The sorter orders rows by defaultIndex to restore the default layout, so this value
			// should stay fixed while currentIndex follows reordering.
			this.defaultIndex = defaultIndex;
			this.check = check;
		}
	}
}
