/*
 * Assigns Checked only when it differs from the requested state.
 */
using System.Windows.Forms;

namespace LLJoyGUI
{
	public static class CheckBoxExtension
	{
		public static void SetChecked(this CheckBox cb, bool state)
		{
			if (cb.Checked != state)
				cb.Checked = state;
		}
	}
}
