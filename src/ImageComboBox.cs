/*
 * Owner-draws each combo box item through an off-screen bitmap, rendering its text with bracketed
 * icon keys through an ImageText. That ImageText holds the icons registered with AddIcon,
 * RemoveIcon and ClearIcon. Disabled items use gray colors and pass through a grayscale filter
 * before being copied to the screen. Selected items get a chocolate fill with bold white text.
 */
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;


namespace LLJoyGUI
{
	public class ImageComboBox : ComboBox
	{
		ResourceManager resMan_ = LLJoyGUI.Properties.Resources.ResourceManager;
		CultureInfo culture_ = LLJoyGUI.Properties.Resources.Culture;
		Pen dotPen_;
		private System.ComponentModel.IContainer components = null;

		ImageText imgText_ = new ImageText();
		readonly Color nullColor_ = Color.FromArgb(0, 0, 0, 0);
		readonly Color backColor_ = Color.White;
		readonly Color foreColor_ = Color.Black;
		readonly Color grayColor_ = Color.Gray;
		readonly Color grayBackColor_ = Color.WhiteSmoke;

		public ImageComboBox()
		{
			InitializeComponent();

			// OwnerDrawFixed makes the combo box raise DrawItem, which InitializeComponent routes
			// to OnDrawItem.
			DrawMode = DrawMode.OwnerDrawFixed;

			dotPen_ = new Pen(Color.FromArgb(128, 128, 128));
			dotPen_.DashStyle = DashStyle.Dot;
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

		private void OnDrawItem(object sender, DrawItemEventArgs e)
		{
			// A negative Index means no item applies, and zero-sized bounds would make the Bitmap
			// constructor throw.
			if (e.Index <= -1 || e.Bounds.Height < 1 || e.Bounds.Width < 1)
				return;

			// When disabled, the text turns gray and the background WhiteSmoke whatever colors
			// were given; otherwise unset (transparent) colors fall back to black text on a white
			// background.
			bool disabled = BitSet.IsBitSet(e.State, DrawItemState.Disabled);
			//文字の色の取得
			Color textColor = disabled ?
					grayColor_	//グレー色
					: (e.ForeColor.ToArgb() == nullColor_.ToArgb() ?
						foreColor_	//テーマは黒色
						: e.ForeColor	//指定された文字色
					);
			//背景色の取得
			Color backColor = !disabled ?	//無効でない
					(e.BackColor.ToArgb() == nullColor_.ToArgb() ?
						backColor_	//テーマは白色
						: e.BackColor	//指定された背景色
					)
					: grayBackColor_;	//グレー状態の色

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

			// The sender is this combo box; the item's ToString output is parsed for [key] icons
			// and drawn starting at x = 0.
			imgText_.DrawImageText(ref gx, font, textColor, ((ImageComboBox)sender).Items[e.Index].ToString());

			//描いた後
			if (BitSet.IsBitSet(e.State, DrawItemState.Focus))
				gx.DrawRectangle(dotPen_, 0, 0, w - 1, h - 1);
			// The grayscale pass runs last so the focus frame and icons are grayed too; after it,
			// bmp refers to the new bitmap that GrayOutImage returns.
			if (disabled)
				bmp = imgText_.GrayOutImage(bmp);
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
			this.DrawItem += new DrawItemEventHandler(this.OnDrawItem);
			this.ResumeLayout(false);
		}
	}
}
