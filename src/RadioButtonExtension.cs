/*
 * Assigns Checked only when it differs from the requested state.
 */
using System.Windows.Forms;

namespace LLJoyGUI
{
	public static class RadioButtonExtension
	{
		public static void SetChecked(this RadioButton rb, bool state)
		{
			if (rb.Checked != state)
				rb.Checked = state;
		}
	}
}
