/*
 * Sets a text box's Text only when it changes, and shows the box as enabled or disabled with a
 * white or WhiteSmoke background.
 */
using System.Windows.Forms;
using System.Drawing;

namespace LLJoyGUI
{
	public static class TextBoxExtension
	{
		public static void SetText(this TextBox tb, string text)
		{
			if (tb.Text != text)
				tb.Text = text;
		}

		public static void BackEnable(this TextBox tb, bool enable)
		{
			var color = enable ? Color.White : Color.WhiteSmoke;
			if (tb.BackColor != color)
				tb.BackColor = color;
		}
	}
}
