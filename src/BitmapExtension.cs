using System.Drawing;
using System.Drawing.Drawing2D;

namespace LLJoyGUI
{
	public static class BitmapExtension
	{
		/// <summary>
		/// 補間処理して画像を拡大を行う
		/// </summary>
		/// <param name="b">補間処理されるBitmap</param>
		/// <param name="w">新しいBitmapの幅</param>
		/// <param name="h">新しいBitmapの高さ</param>
		/// <returns></returns>
		public static Bitmap ExpandInterporation(this Bitmap b, int w, int h)
		{
			// Ownership of b passes to this method: it is disposed below, so callers must not use
			// it afterwards.
			Image i = b;
			Bitmap ret = new Bitmap(w, h);
			Graphics g = Graphics.FromImage(ret);
			//画質優先
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			//補間処理して描画
			g.DrawImage(i, 0, 0, w, h);
			g.Dispose();
			i.Dispose();
			return ret;
		}

		/// <summary>
		/// bitmapをwidthとheightに切り取る
		/// </summary>
		/// <param name="b"></param>
		/// <param name="w"></param>
		/// <param name="h"></param>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static Bitmap Clip(this Bitmap b, int w, int h, int x = 0, int y = 0)
		{
			// x and y place the source inside a new w by h bitmap, clipped to a rectangle starting
			// there; with the defaults the result is the top-left w by h of b. Uncovered pixels
			// stay transparent.
			Bitmap ret = new Bitmap(w, h);
			Graphics g = Graphics.FromImage(ret);
			g.DrawImageUnscaledAndClipped(b, new Rectangle(x, y, w, h));
			g.Dispose();
			return ret;
		}
	}
}
