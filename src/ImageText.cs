/*
 * Renders strings in which a [key] is replaced by an image. Bitmaps are cached in two parallel
 * lists, where keyList_[i] names iconList_[i]. Icons enter the cache through AddIcon, or on first
 * use when GetIcon finds the key in the application's resources; RemoveIcon and ClearIcon dispose
 * the cached bitmaps. DrawImageText walks the text, drawing plain runs with DrawString and images
 * unscaled, advancing x by each width. GrayOutImage makes a grayscale copy of a bitmap.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Drawing;
using System.Drawing.Imaging;

namespace LLJoyGUI
{
	public class ImageText
	{
		private ResourceManager resMan_;
		private CultureInfo culture_;
		public List<Bitmap> iconList_ = new List<Bitmap>();
		public List<string> keyList_ = new List<string>();
		private StringFormat drawFormat_ = new StringFormat();

		public ImageText()
		{
			resMan_ = LLJoyGUI.Properties.Resources.ResourceManager;
			culture_ = LLJoyGUI.Properties.Resources.Culture;

			StringFormat sf = drawFormat_;
			sf.Alignment = StringAlignment.Near;
			sf.LineAlignment = StringAlignment.Center;
			sf.FormatFlags = StringFormatFlags.NoWrap;
		}

		/// <summary>
		/// アイコンをリストに格納する
		/// </summary>
		/// <param name="icon">格納されるアイコン</param>
		/// <param name="key">アイコンのキー</param>
		/// <returns></returns>
		public bool AddIcon(Icon icon, string key)
		{
			// FirstOrDefault returns the stored equal key, or null if none exists; the icon is
			// added as a new Bitmap only when StringExtension.IsEmpty accepts that result, and
			// false is returned otherwise.
			if (StringExtension.IsEmpty(keyList_.FirstOrDefault(i => i == key)))
			{
				iconList_.Add(icon.ToBitmap());
				keyList_.Add(key);
				return true;
			}
			return false;
		}

		/// <summary>
		/// アイコンをリストから削除する
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool RemoveIcon(string key)
		{
			for (int i = 0; i < keyList_.Count; i++)
			{
				if (keyList_[i] == key)
				{
					iconList_[i].Dispose();
					iconList_.RemoveAt(i);
					keyList_.RemoveAt(i);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// アイコンを全て削除する
		/// </summary>
		public void ClearIcon()
		{
			//メモリの開放
			iconList_.ForEach(b => b.Dispose());
			// Fresh lists replace the old ones after every bitmap is disposed, so no disposed
			// bitmap stays reachable through them.
			iconList_ = new List<Bitmap>();
			keyList_ = new List<string>();
		}

		/// <summary>
		/// Bitmap取得
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		private Bitmap GetIcon(string key)
		{
			// Cached keys are checked first. Otherwise the resource named key is loaded, converted
			// to a Bitmap if it is an Icon and cast otherwise, then cached so later lookups hit
			// the lists. Returns null when the resource manager yields null.
			int i = keyList_.IndexOf(key);
			if (i != -1)
			{
				return iconList_[i];
			}
			//なかったら新しいアイコンをリストに格納する
			object obj = resMan_.GetObject(key, culture_);
			if (obj != null)
			{
				Bitmap ret = null;
				if (obj.GetType() == typeof(Icon))
				{
					//リストに格納しちゃえ
					ret = ((Icon)obj).ToBitmap();
				}
				else
				{
					ret = (Bitmap)obj;
				}
				iconList_.Add(ret);
				keyList_.Add(key);
				return ret;
			}
			return null;
		}

		/// <summary>
		/// 画像をグレースケールに変換する。(アルファ値は保持する)
		/// </summary>
		/// <param name="sourceImage"></param>
		/// <returns></returns>
		public Bitmap GrayOutImage(System.Drawing.Bitmap sourceImage)
		{
			//カラーマトリックスを生成
			System.Drawing.Imaging.ColorMatrix cm = new System.Drawing.Imaging.ColorMatrix(new float[][]
					{
						//               R      G        B     A  W
						/*R*/new float[] { 0.298912f, 0.298912f, 0.298912f, 0.0f, 0.0f },
						/*G*/new float[] { 0.586611f, 0.586611f, 0.586611f, 0.0f, 0.0f },
						/*B*/new float[] { 0.114478f, 0.114478f, 0.114478f, 0.0f, 0.0f },
						/*A*/new float[] {       0.0f,        0.0f,        0.0f, 1.0f, 0.0f },
						/*W*/new float[] {       0.0f,        0.0f,        0.0f, 0.0f, 1.0f }
					});

			// Each output R, G and B receives the same weighted sum of the source channels, while
			// alpha passes through unchanged; for example, pure red becomes about 0.30 on every
			// channel, a dark gray.
			System.Drawing.Imaging.ImageAttributes ia = new System.Drawing.Imaging.ImageAttributes();
			ia.SetColorMatrix(cm);

			int w = sourceImage.Width;
			int h = sourceImage.Height;

			//DrawImageメソッドを利用して画像を再描画する。
			//その際にImageAttributesを指定して、カラーマトリックスを適用する。

			Bitmap img = new Bitmap(w, h);
			using (Graphics g = Graphics.FromImage(img))
			{
				g.DrawImage(sourceImage,
					new Rectangle(0, 0, w, h),
					0, 0, w, h,
					GraphicsUnit.Pixel,
					ia);
			}
			return img;
		}

		/// <summary>
		/// 画像付きの描画を行う
		/// </summary>
		/// <param name="g"></param>
		/// <param name="font"></param>
		/// <param name="text"></param>
		/// <param name="offsetX"></param>
		/// <param name="offsetY"></param>
		/// <returns></returns>
		public int DrawImageText(ref Graphics g, Font font, Color color, string text, int offsetX = 0, int offsetY = 0)
		{
			Point pos = new Point(offsetX, offsetY);	//表示位置
			bool escape = false;	//\[ "[" の置き換え
			bool imgText = false;  //[ ] 間を取るフラグ
			string str = ""; //[]で囲まれた文字列、もしくは出力する文字列
			Bitmap icon = null;  //描画するアイコン
			SolidBrush brush = new SolidBrush(color);

			// A backslash makes the next character literal, so \[ prints [. A [ flushes pending
			// text and starts a key, and ] closes it. For example, "A[k]B" with k cached draws A,
			// the k image right after it, then B. An unknown key is kept as the literal text
			// "[k]".
			for (int i = 0; i < text.Length; i++)
			{
				//文字をエスケープをする
				if (escape == true)
				{
					str += text[i];
					escape = false;
					continue;
				}

				switch (text[i])
				{
				case '[':
					//[ ] 外にある文字列を描く
					if (str.Length > 0)
					{
						//文字列を描画
						SizeF size = g.MeasureString(str, font);
						// Adds one and truncates, so 23.4 becomes 24 and 23.0 also becomes 24.
						size.Width = (float)(long)(size.Width + 1.0f);	//切り捨て
						size.Height = (float)(long)(size.Height + 1.0f);
						if (size.Width != 0.0f)
						{
							g.DrawString(str, font, brush, new Rectangle(pos, size.ToSize()), drawFormat_);
							pos.X += (int)size.Width;
						}
						str = "";
					}
					//[ ] 内の読み取りを開始する
					imgText = true;
					continue;
				case ']':
					if (imgText == false)
						continue;
					//[ ] 内にある文字列(と画像)を描く
					icon = GetIcon(str);
					if (icon != null)
					{
						//画像取得登録をし描画
						if (icon.Size.Width != 0)
						{
							g.DrawImageUnscaled(icon, pos);
							pos.X += icon.Width;
						}
					}
					else
					{
						//文字列で出力する
						str = "[" + str + "]";
						imgText = false;
						continue;
					}
					imgText = false;
					str = "";
					continue;
				case '\\':
					//エスケープ文字 [
					escape = true;
					continue;
				default:
					//普通の文字を連結する
					str += text[i];
					break;
				}
			}

			//文字があれば出力する
			if (str.Length > 0)
			{
				//文字列を描画
				SizeF size = g.MeasureString(str, font);
				// Rounds up, so 23.4 becomes 24 while 23.0 stays 23.
				size.Width = (float)System.Math.Ceiling(size.Width);	//切り上げ
				size.Height = (float)System.Math.Ceiling(size.Height);
				if (size.Width != 0.0f)
				{
					g.DrawString(str, font, brush, new Rectangle(pos, size.ToSize()), drawFormat_);
					pos.X += (int)size.Width;
				}
			}
			brush.Dispose();
			// Returns the x just past the last drawn text or image, offsetX included.
			return pos.X;
		}
	}
}
