/*
 * Combo box helpers: IsItemsRange is false when nothing is selected (SelectedIndex -1), and the
 * setters assign Text or SelectedIndex only when the value differs.
 */
using System.Windows.Forms;

namespace LLJoyGUI
{
	public static class ComboBoxExtension
	{
		public static bool IsItemsRange(this ComboBox cb)
		{
			return cb.SelectedIndex >= 0 && cb.SelectedIndex < cb.Items.Count;
		}

		public static void SetText(this ComboBox cb, string text)
		{
			if (cb.Text != text)
				cb.Text = text;
		}

		public static void SetIndex(this ComboBox cb, int index)
		{
			if (cb.SelectedIndex != index)
				cb.SelectedIndex = index;
		}
	}
}
