/*
 * Draws each item of a checked list box into an off-screen bitmap and then copies that bitmap to
 * the item bounds. Each item gets a background, a themed check box, and its text with bracketed
 * icon keys rendered by an ImageText. Icons registered through AddIcon, RemoveIcon and ClearIcon
 * live in that ImageText and are shared by every item. Selected rows get a chocolate fill with
 * bold white text, and the focused row gets a dotted frame.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Resources;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace LLJoyGUI
{
	public class ImageCheckedListBox : CheckedListBox
	{
		private ResourceManager resMan_;
		private CultureInfo culture_;
		private Pen dotPen_;
		private System.ComponentModel.IContainer components = null;

		private void InitializeImageCheckedListBox()
		{
			//リソースマネージャを登録する
			resMan_ = LLJoyGUI.Properties.Resources.ResourceManager;
			culture_ = LLJoyGUI.Properties.Resources.Culture;

			dotPen_ = new Pen(Color.FromArgb(128, 128, 128));
			dotPen_.DashStyle = DashStyle.Dot;
		}

		/// <summary>
		/// Holds the icon cache and parses item text; item strings reach it unchanged, so a key
		/// between brackets selects an icon.
		/// </summary>
		ImageText imgText_ = new ImageText();
		/// <summary>
		/// Transparent black marks a color that the DrawItem arguments left unset; such colors fall
		/// back to the defaults below.
		/// </summary>
		readonly Color nullColor_ = Color.FromArgb(0, 0, 0, 0);
		readonly Color backColor_ = Color.FromArgb(255, 255, 255, 255);
		readonly Color foreColor_ = Color.FromArgb(255, 0, 0, 0);
		readonly Color grayColor_ = Color.FromArgb(255, 128, 128, 128);
		/// <summary>
		/// Horizontal pixel offset where item text starts, leaving room for the check box drawn at
		/// the left.
		/// </summary>
		readonly int checkBoxMargin = 20;

		public ImageCheckedListBox()
		{
			InitializeComponent();
			InitializeImageCheckedListBox();
		}

		public ImageCheckedListBox(
			System.ComponentModel.IContainer container)
		{
			// Adding this control to the container lets the container dispose it along with its
			// other components.
			container.Add(this);

			InitializeComponent();
			InitializeImageCheckedListBox();
		}

		/// <summary>
		/// アイコンをリストに格納する
		/// </summary>
		/// <param name="icon">格納されるアイコン</param>
		/// <param name="key">アイコンのキー</param>
		/// <returns></returns>
		public bool AddIcon(Icon icon, string key)
		{
			return imgText_.AddIcon(icon, key);
		}

		/// <summary>
		/// アイコンをリストから削除する
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool RemoveIcon(string key)
		{
			return imgText_.RemoveIcon(key);
		}

		/// <summary>
		/// アイコンを全て削除する
		/// </summary>
		public void ClearIcon()
		{
			imgText_.ClearIcon();
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			//領域がないので描画しない
			if (e.Index < 0 || e.Index >= this.Items.Count)
			{
				return;
			}
			//領域がないので描画しない
			if (e.Bounds.Height < 1 || e.Bounds.Width < 1)
				return;

			//描画する文字の色と背景色の色を決める
			Color textColor = BitSet.IsBitSet(e.State, DrawItemState.Grayed) ?
					grayColor_	//グレー色
					: (e.ForeColor.ToArgb() == nullColor_.ToArgb() ?
						foreColor_	//テーマは黒色
						: e.ForeColor	//指定された文字色
					);
			Color backColor = e.BackColor.ToArgb() == nullColor_.ToArgb() ?
					backColor_	//テーマは白色
					: e.BackColor;	//指定された背景色

			int w = e.Bounds.Width;
			int h = e.Bounds.Height;
			//描画の設定
			Graphics g = e.Graphics;

			//アイテムの背景色
			SolidBrush itemBackColor = new SolidBrush(backColor);

			//描画の設定
			Bitmap bmp = new Bitmap(w, h, g);
			Graphics gx = Graphics.FromImage(bmp);

			Font font = e.Font != null ? e.Font : Font;

			bool inverted = false;
			if (BitSet.IsBitSet(e.State, DrawItemState.Selected))
			{
				Brush bru = new SolidBrush(Color.Chocolate);
				textColor = Color.White;
				gx.FillRectangle(bru, 0, 0, w, h);
				font = new Font(font, FontStyle.Bold);
				inverted = true;
			}
			else
			{
				gx.FillRectangle(itemBackColor, 0, 0, w, h);
			}

			// The glyph is measured for this state and centered vertically. For example, a
			// 16-pixel row and a 13-pixel glyph give y = 1, so the box is drawn at (1, 1), with
			// the same gap on the left as above.
			CheckBoxState cbState =
					GetItemChecked(e.Index) ?	//チェックされていれば
						CheckBoxState.CheckedNormal
						: CheckBoxState.UncheckedNormal;

			Size boxSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, cbState);
			int y = (h - boxSize.Height) / 2;
			CheckBoxRenderer.DrawCheckBox(
				gx,
				new Point(y, y),
				cbState);

			imgText_.DrawImageText(ref gx, font, textColor, this.Items[e.Index].ToString(), checkBoxMargin);

			//描いた後
			if (BitSet.IsBitSet(e.State, DrawItemState.Focus))
				gx.DrawRectangle(dotPen_, 0, 0, w - 1, h - 1);
			e.Graphics.DrawImageUnscaledAndClipped(
				bmp,
				new Rectangle(e.Bounds.Left, e.Bounds.Top, w, h));

			bmp.Dispose();
			gx.Dispose();

			// Only the bold font made for a selected row is owned here; the item font and the
			// control font must not be disposed.
			if (inverted)
				font.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
