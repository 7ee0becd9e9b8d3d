/*
 * Paints a group box with an icon before its caption using the current visual style, drawing the
 * icon, caption text and frame itself. Painting falls back to the standard GroupBox when no icon
 * is set, visual styles are off, or the box is under 16 pixels in either direction. The frame is
 * drawn in three clipped passes so its top edge is left out behind the icon and caption. The whole
 * layout mirrors for right-to-left text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace LLJoyGUI
{
	public class ImageGroupBox : GroupBox
	{
		/// <summary>
		/// アイコン幅幅(アイコンの左側から板が延びるという過程の長さ)
		/// </summary>
		readonly int iconMargin_ = 9;
		/// <summary>
		/// テキスト幅幅(テキスト両横版の幅)
		/// </summary>
		readonly int textMargin_ = 7;

		/// <summary>
		/// 表示するアイコン
		/// </summary>
		public Icon icon_ = null;

		/// <summary>
		/// 描画時使うレンダラー
		/// </summary>
		VisualStyleRenderer renderer_ = null;

		private System.ComponentModel.IContainer components = null;

		public ImageGroupBox()
		{
			InitializeComponent();
		}

		//再描画
		protected override void OnPaint(PaintEventArgs pe)
		{
			if (icon_ == null || !Application.RenderWithVisualStyles ||
				Width < 16 || Height < 16)
			{
				base.OnPaint(pe);
				return;
			}
			OnPaintSub(pe.Graphics);
		}

		private void OnPaintSub(Graphics g)
		{
			GroupBoxState boxState = Enabled ?
				GroupBoxState.Normal :
				GroupBoxState.Disabled;
			VisualStyleElement element = VisualStyleElement.Button.GroupBox.Normal;
			// The renderer is created on first paint and reused afterwards, switching only between
			// the normal and disabled states.
			if (renderer_ == null)
			{
				renderer_ = new VisualStyleRenderer(element.ClassName, element.Part, (int)boxState);
			}
			else
			{
				renderer_.SetParameters(element.ClassName, element.Part, (int)boxState);
			}

			Rectangle fillBounds = new Rectangle(0, 0, Width, Height);  //背景部分
			// The caption is as tall as the larger of the icon and the text, and both are centered
			// on captionCenterY. For example, a 16-pixel icon and 13-pixel text give
			// captionCenterY = 8, an icon top of 0 and a text top of 2; the icon starts at x = 9
			// and the text at its right edge.
			Size txtSize = TextRenderer.MeasureText(
				g, Text, Font,
				new Size(fillBounds.Width - textMargin_ * 2, fillBounds.Height));

			//高さ調整
			int captionCenterY = Math.Max(icon_.Height, txtSize.Height) / 2;
			//アイコンの表示位置
			Rectangle iconBounds = new Rectangle(iconMargin_, captionCenterY - icon_.Height / 2, icon_.Width, icon_.Height);
			//テキストの表示位置
			Rectangle txtBounds = new Rectangle(new Point(iconBounds.Right, captionCenterY - txtSize.Height / 2), txtSize);
			//テキストの描画オプション
			TextFormatFlags txtFmflgs = TextFormatFlags.TextBoxControl |
						TextFormatFlags.WordBreak |
						TextFormatFlags.PreserveGraphicsClipping |
						TextFormatFlags.PreserveGraphicsTranslateTransform;

			if (RightToLeft == RightToLeft.Yes) //右寄せ
			{
				txtFmflgs |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
				// Mirrors each rectangle about the box width; for example, with a width of 200, an
				// icon spanning 9 to 25 moves to x = 174.
				iconBounds.X = fillBounds.Right - iconBounds.Right - 1;
				txtBounds.X = fillBounds.Right - txtBounds.Right - 1;
			}

			//アイコン描画
			if (boxState == GroupBoxState.Disabled)
			{
				//Disable化
				using (Image img = icon_.ToBitmap())
				{
					ControlPaint.DrawImageDisabled(
						g, img, iconBounds.Left, iconBounds.Top, Color.Empty);
				}
			}
			else
			{
				g.DrawIcon(icon_, iconBounds);
			}

			//文字列を描く
			TextRenderer.DrawText(g, Text, Font, txtBounds, renderer_.GetColor(ColorProperty.TextColor), BackColor, txtFmflgs);

			//横線の描画
			Rectangle box = fillBounds;
			// The frame starts at captionCenterY, so its top edge runs through the middle of the
			// caption.
			box.Y = box.Y + captionCenterY;
			box.Height = box.Height - captionCenterY;

			//線部分のRectangle
			Rectangle leftMost = box;			//縦中央で背景上部から、縦中央で背景右下までのRectangle
			Rectangle iconDest = box;			//縦中央で背景上部から、アイコン手前までのRectangle
			Rectangle textDest = box;			//テキスト旗から、背景右下までのRectangle

			leftMost.Width = textMargin_;

			iconDest.Width = Math.Max(0, txtBounds.Width + icon_.Width);

			if ((txtFmflgs & TextFormatFlags.Right) == TextFormatFlags.Right)
			{
				//右詰めの時
				leftMost.X = fillBounds.Right - textMargin_;
				iconDest.X = leftMost.Left - iconDest.Width;
				textDest.Width = iconDest.X - fillBounds.X;
			}
			else
			{
				//左詰めの時
				iconDest.X = leftMost.Right;
				textDest.X = iconDest.Right;
				textDest.Width = fillBounds.Right - textDest.X;
			}

			//横線の交点を調整
			iconDest.Y = iconDest.Y + captionCenterY;
			// Moving this clip down by another captionCenterY keeps the frame's top edge out of
			// the caption span; with a captionCenterY of 8, for example, the clip starts at y =
			// 16.
			iconDest.Height = iconDest.Height - (captionCenterY - fillBounds.Top);

			renderer_.DrawBackground(g, box, leftMost);
			renderer_.DrawBackground(g, box, iconDest);
			renderer_.DrawBackground(g, box, textDest);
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
