/*
 * Owner-drawn list box that paints each item into an off-screen bitmap and then copies it onto the
 * item bounds. Each item gets a background, its text with bracketed icon keys resolved by an
 * ImageText, and a dotted frame when focused. Icons added with AddIcon are kept in that ImageText
 * and shared by all items. Keys that were not added are looked up in the application's resources.
 */
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace LLJoyGUI
{
	public class ImageListBox : ListBox
	{
		public ImageListBox() :
			base()
		{
			// InitializeComponent subscribes OnDrawItem to DrawItem; the OwnerDrawFixed mode set
			// below is what makes the list box raise that event.
			InitializeComponent();
			//リソースマネージャを登録する
			resMan_ = LLJoyGUI.Properties.Resources.ResourceManager;
			culture_ = LLJoyGUI.Properties.Resources.Culture;

			//プロパティを初期化する
			DrawMode = DrawMode.OwnerDrawFixed;
			//初期化
			dotPen_ = new Pen(Color.FromArgb(128, 128, 128));
			dotPen_.DashStyle = DashStyle.Dot;
		}

		private ResourceManager resMan_;
		private CultureInfo culture_;

		ImageText imgText_ = new ImageText();
		readonly Color nullColor_ = Color.FromArgb(0, 0, 0, 0);
		readonly Color backColor_ = Color.FromArgb(255, 255, 255, 255);
		readonly Color foreColor_ = Color.FromArgb(255, 0, 0, 0);
		readonly Color grayColor_ = Color.FromArgb(255, 128, 128, 128);

		Pen dotPen_;

		private System.ComponentModel.IContainer components = null;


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

		private void OnDrawItem(object sender, DrawItemEventArgs e)
		{
			// Skips drawing when there is no valid index or the list is empty, and when the bounds
			// have no area to build a bitmap from.
			if (e.Index < 0 || ((ImageListBox)sender).Items.Count < 1)
				return;
			//領域がないので描画しない
			if (e.Bounds.Height < 1 || e.Bounds.Width < 1)
				return;

			//文字の色の取得
			Color textColor = BitSet.IsBitSet(e.State, DrawItemState.Grayed) ?
					grayColor_	//グレー色
					: (e.ForeColor.ToArgb() == nullColor_.ToArgb() ?
						foreColor_	//テーマは黒色
						: e.ForeColor	//指定された文字色
					);
			// Transparent black (nullColor_) means no color was given, so text falls back to black
			// and the background to white; grayed items use gray text.
			Color backColor = e.BackColor.ToArgb() == nullColor_.ToArgb() ?
					backColor_ : e.BackColor;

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

			// inverted records that a bold font was created here, so only that font is disposed at
			// the end, never the item font or the control font.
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

			//描く
			imgText_.DrawImageText(ref gx, font, textColor, ((ImageListBox)sender).Items[e.Index].ToString());

			//描いた後
			if (BitSet.IsBitSet(e.State, DrawItemState.Focus))
				gx.DrawRectangle(dotPen_, 0, 0, w - 1, h - 1);
			e.Graphics.DrawImageUnscaledAndClipped(
				bmp,
				new Rectangle(e.Bounds.Left, e.Bounds.Top, w, h));

			bmp.Dispose();
			gx.Dispose();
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
			this.SuspendLayout();
			this.ItemHeight = 12;
			this.Size = new System.Drawing.Size(120, 88);
			this.DrawItem += new DrawItemEventHandler(this.OnDrawItem);
			this.ResumeLayout(false);
		}
	}
}
