using System;
using System.Collections.Generic;

namespace TelreVio.Revit.Extentions.Common.Controls {
	public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass> {
		/// <summary>
		/// Compare two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2) => index1.defaultIndex.CompareTo(index2.defaultIndex);
	}
}
