/*
 * IsItemsRange is false when SelectedIndex is -1 (nothing selected); SetIndex assigns
 * SelectedIndex only when it differs.
 */
using System.Windows.Forms;

namespace LLJoyGUI
{
	public static class ListBoxExtension
	{
		public static bool IsItemsRange(this ListBox lb)
		{
			return lb.SelectedIndex >= 0 && lb.SelectedIndex < lb.Items.Count;
		}

		public static void SetIndex(this ListBox lb, int index)
		{
			if (lb.SelectedIndex != index)
				lb.SelectedIndex = index;
		}
	}
}
