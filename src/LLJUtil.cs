/*
 * Small extension helpers for strings, uint values, NumericUpDown and Button.
 */
using System.IO;
using System.Windows.Forms;

namespace LLJoyGUI
{
    /// <summary>
    /// 汎用拡張メソッド
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// ファイルの存在しているかどうかを評価します。
        /// </summary>
        /// <param name="path">保存先のファイルパス</param>
        /// <returns></returns>
        public static bool FileExists(this string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Splits at the first separator at or after startIndex; the first part begins at
        /// startIndex. Example: "a=b=c" with "=" gives "a" and "b=c". Without a match the whole
        /// string comes back as one element.
        /// </summary>
        public static string[] SplitIndexOf(this string str, string separator, int startIndex = 0)
        {
            var index = str.IndexOf(separator, startIndex);
            if (index != -1)
            {
                return new string[] { str.Substring(startIndex, index - startIndex), str.Substring(index + separator.Length, str.Length - index - separator.Length) };
            }
            return new string[] { str };
        }

        /// <summary>
        /// True for null or zero length, so callers can test lookup results without a separate null
        /// check.
        /// </summary>
        public static bool IsEmpty(this string str)
        {
            if (str == null)
                return true;

            if (str.Equals(string.Empty))
                return true;

            if (str.Length == 0)
                return true;

            return false;
        }
    }

    public static class UintExtension
    {
        /// <summary>
        /// 先頭のビット位置を取得する
        /// </summary>
        /// <remarks>下位の bit から数えて最初に Set された bit の位置(下位の bit から 0、1、2…と数える)を返す、もし1bitも Set されていなければ-1を返す</remarks>
        /// <param name="value">対象の値</param>
        /// <returns></returns>
        public static int FirstBit(this uint value)
        {
            // Walks a one-bit mask upward from bit 0. Example: 0x28 is 101000 in binary, so 3 is
            // returned; 0 gives -1 after all 32 bits.
            uint work = 0x00000001;
            for (int ii = 0; ii < 32; ii++)
            {
                if ((value & work) != 0)
                {
                    return ii;
                }
                work <<= 1;
            }
            return -1;
        }
	}

    /// <summary>
    /// NumericUpDown拡張メソッド
    /// </summary>
    public static class NumericUpDownExtension
    {
        public static void SetValue(this NumericUpDown nud, decimal value)
        {
            // The value is assigned only when it differs, so an equal value causes no property
            // write.
            if (nud.Value != value)
            {
                nud.Value = value;
            }
        }
    }

    /// <summary>
    /// Button拡張メソッド
    /// </summary>
    public static class ButtonExtension
    {
        public static void SetText(this Button btn, string text)
        {
            // Same guard as SetValue: the text is written only when it changes.
            if (btn.Text != text)
            {
                btn.Text = text;
            }
        }
    }
}
