/*
 * Packs either four key codes or a set of mouse settings (speeds, wheel steps, button flags,
 * keepRect_ and rangeMove_) into the single uint raw_. Every property is a BitSet view of raw_
 * with no storage of its own, so both groups read and write the same value. The signed fields pass
 * through BitSet.ToCmpNum and FromCmpNum with argument 6, so the stored form differs from the long
 * callers see. Text I/O covers only the four key codes: ToRead parses up to four comma-separated
 * hex values and ToString writes all four back in hex.
 */
using System;
using System.Globalization;
using XmlSerializableEx;


namespace LLJoyGUI {
	/// <summary>
	/// KeyMseHolderを管理するクラス
	/// </summary>
	public class KeyMseHolder : XmlSerializableElement
	{
		/// <summary>
		/// 実際のデータ
		/// </summary>
		public uint raw_
		{
			get;
			set;
		}

		public uint key1_
		{
			get { return BitSet.GetBits( raw_, 8, 0); }
			set { raw_ = BitSet.SetBits( raw_, value, 8, 0); }
		}

		public uint key2_
		{
			get { return BitSet.GetBits( raw_, 8, 8); }
			set { raw_ = BitSet.SetBits( raw_, value, 8, 8); }
		}

		public uint key3_
		{
			get { return BitSet.GetBits( raw_, 8, 16); }
			set { raw_ = BitSet.SetBits( raw_, value, 8, 16); }
		}

		public uint key4_
		{
			get { return BitSet.GetBits( raw_, 8, 24); }
			set { raw_ = BitSet.SetBits( raw_, value, 8, 24); }
		}

		public long spdX_
		{
			get { return BitSet.FromCmpNum( BitSet.GetBits( raw_, 6, 0), 6); }
			set { raw_ = BitSet.SetBits( raw_, BitSet.ToCmpNum( value, 6), 6, 0); }
		}

		public long spdY_
		{
			get { return BitSet.FromCmpNum( BitSet.GetBits( raw_, 6, 6), 6); }
			set { raw_ = BitSet.SetBits( raw_, BitSet.ToCmpNum( value, 6), 6, 6); }
		}

		public long wheelX_
		{
			get { return BitSet.FromCmpNum( BitSet.GetBits( raw_, 6, 12), 6); }
			set { raw_ = BitSet.SetBits( raw_, BitSet.ToCmpNum( value, 6), 6, 12); }
		}

		public long wheelY_
		{
			get { return BitSet.FromCmpNum( BitSet.GetBits( raw_, 6, 18), 6); }
			set { raw_ = BitSet.SetBits( raw_, BitSet.ToCmpNum( value, 6), 6, 18); }
		}

		public byte click_
		{
			get { return (byte)BitSet.GetBits( raw_, 5, 24); }
			set { raw_ = BitSet.SetBits( raw_, value, 5, 24); }
		}

		public bool leftButton_
		{
			// Any nonzero result reads as true, and the setter stores 1 or 0; the other flag
			// properties follow the same rule.
			get { return ( BitSet.GetBits( raw_, 1, 24) != 0) ? true : false; }
			set { raw_ = BitSet.SetBits( raw_, (uint)( value ? 1 : 0), 1, 24); }
		}

		public bool middleButton_
		{
			get { return ( BitSet.GetBits( raw_, 1, 25) != 0) ? true : false; }
			set { raw_ = BitSet.SetBits( raw_, (uint)( value ? 1 : 0), 1, 25); }
		}

		public bool rightButton_
		{
			get { return ( BitSet.GetBits( raw_, 1, 26) != 0) ? true : false; }
			set { raw_ = BitSet.SetBits( raw_, (uint)( value ? 1 : 0), 1, 26); }
		}

		public bool button4_
		{
			get { return ( BitSet.GetBits( raw_, 1, 27) != 0) ? true : false; }
			set { raw_ = BitSet.SetBits( raw_, (uint)( value ? 1 : 0), 1, 27); }
		}

		public bool button5_
		{
			get { return ( BitSet.GetBits( raw_, 1, 28) != 0) ? true : false; }
			set { raw_ = BitSet.SetBits( raw_, (uint)( value ? 1 : 0), 1, 28); }
		}

		public bool keepRect_
		{
			get { return ( BitSet.GetBits( raw_, 1, 29) != 0) ? true : false; }
			set { raw_ = BitSet.SetBits( raw_, (uint)( value ? 1 : 0), 1, 29); }
		}

		public bool rangeMove_
		{
			get { return ( BitSet.GetBits( raw_, 1, 30) != 0) ? true : false; }
			set { raw_ = BitSet.SetBits( raw_, (uint)( value ? 1 : 0), 1, 30); }
		}

		/// <summary>
		/// KeyMseHolderのコンストラクタ
		/// </summary>
		public KeyMseHolder()
			: base()
		{
		}
		/// <summary>
		/// テキストからの問い合わせに解答する
		/// </summary>
		/// <param name="str">文字列</param>
		override public void ToRead( string str)
		{
			string[] code = str.Split( ',');

		   	// Missing entries become 0 and entries after the fourth are ignored; for "1a,2b",
		   	// key1_ is 0x1A, key2_ is 0x2B, and key3_ and key4_ are 0. An empty string still
		   	// splits into one empty entry, which UInt32.Parse rejects with an exception, as it
		   	// does any non-hex text.
		   	key1_	= ( code.Length > 0) ? UInt32.Parse( code[0], NumberStyles.HexNumber) : 0;
		   	key2_	= ( code.Length > 1) ? UInt32.Parse( code[1], NumberStyles.HexNumber) : 0;
		   	key3_	= ( code.Length > 2) ? UInt32.Parse( code[2], NumberStyles.HexNumber) : 0;
		   	key4_	= ( code.Length > 3) ? UInt32.Parse( code[3], NumberStyles.HexNumber) : 0;
		}
		/// <summary>
		/// 書き込みに解答する
		/// </summary>
		/// <returns>文字列表現</returns>
		override public string ToWrite()
		{
			return ToString();
		}
		/// <summary>
		/// 文字列表現
		/// </summary>
		/// <returns>文字列表現</returns>
		override public string ToString()
		{
			string res = "";

		   	// Convert.ToString with base 16 gives lowercase hex without prefix or padding, which
		   	// ToRead's HexNumber parsing accepts; key1_ = 0x1A with the rest 0 gives "1a,0,0,0".
		   	res += Convert.ToString( key1_, 16) + ",";
		   	res += Convert.ToString( key2_, 16) + ",";
		   	res += Convert.ToString( key3_, 16) + ",";
		   	res += Convert.ToString( key4_, 16);

			return res;
		}
	}
}
