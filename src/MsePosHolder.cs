/*
 * Stores a mouse position as two fields of raw_ and converts it to and from "x,y" text.
 */
using System;
using XmlSerializableEx;


namespace LLJoyGUI {
	/// <summary>
	/// MsePosHolderを管理するクラス
	/// </summary>
	public class MsePosHolder : XmlSerializableElement
	{
		/// <summary>
		/// 実際のデータ
		/// </summary>
		public uint raw_
		{
			get;
			set;
		}

		public long posX_
		{
			// The field holds the coordinate plus one, so a stored 0 reads as -1 and a raw_ of 0
			// means both coordinates are -1; setting 99 stores 100.
			get { return (long)( BitSet.GetBits( raw_, 16, 0)) - 1; }
			set { raw_ = BitSet.SetBits( raw_, (uint)( value + 1), 16, 0); }
		}

		public long posY_
		{
			get { return (long)( BitSet.GetBits( raw_, 16, 16)) - 1; }
			set { raw_ = BitSet.SetBits( raw_, (uint)( value + 1), 16, 16); }
		}

		/// <summary>
		/// MsePosHolderのコンストラクタ
		/// </summary>
		public MsePosHolder()
			: base()
		{
		}
		/// <summary>
		/// テキストからの問い合わせに解答する
		/// </summary>
		/// <param name="str">文字列</param>
		override public void ToRead( string str)
		{
			string[] pos = str.Split( ',');

			// A missing Y becomes -1, so "100" gives (100, -1); non-numeric text, including an
			// empty string, makes Int64.Parse throw.
			posX_ = ( pos.Length > 0) ? Int64.Parse( pos[0]) : -1;
			posY_ = ( pos.Length > 1) ? Int64.Parse( pos[1]) : -1;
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
			return posX_.ToString() + "," + posY_.ToString();
		}
	}
}
