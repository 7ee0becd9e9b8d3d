using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Globalization;

namespace LLJoyGUI
{
	public static class ControlExtension
	{
		/// <summary>
		/// Always assigns: Enabled reads false while a parent is disabled, so comparing with it
		/// would leave such a control enabled. The setter raises EnabledChanged only on a change.
		/// </summary>
		public static void SetEnable(this Control control, bool state)
		{
			control.Enabled = state;
		}

		/// <summary>
		/// Controlオブジェクトをparentの子に移動する
		/// </summary>
		/// <param name="control"></param>
		/// <param name="parent"></param>
		public static void ChangeParent(this Control control, Control parent)
		{
			//コントロールをグループボックスに入れる
			control.Parent = parent;
			//位置を調整する
			control.Location -= (Size)parent.Location;
		}


		/// <summary>
		/// キーに対応するアイコンをリソースから取得する
		/// </summary>
		/// <param name="control"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		public static Icon GetNamedIcon(this Control control, string key)
		{
			//リソースマネージャを取得する
			ResourceManager resMan = LLJoyGUI.Properties.Resources.ResourceManager;
			// Culture may be null, in which case ResourceManager uses the current UI culture.
			CultureInfo culture = LLJoyGUI.Properties.Resources.Culture;

			if (resMan != null)
			{
				object obj = resMan.GetObject(key, culture);
				// Only an exact Icon is returned; a missing key or a resource of any other type
				// gives null.
				if (obj != null && obj.GetType() == typeof(Icon))
				{
					//アイコンを返す
					return (Icon)obj;
				}
			}
			return null;
		}
	}
}
