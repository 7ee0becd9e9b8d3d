/*
 * Holds a button combination, an optional shift button and a page number packed into the single
 * uint raw_, and converts them to and from comma-separated text. Every typed property reads or
 * writes raw_ through BitSet, and the *Name_ properties turn buttons into text through
 * ButtonHolder. ToRead clears raw_ and refills it from entries such as
 * "Button1,Button2,ShiftButton3,Page2". ToString and ToWrite emit the same entry forms, so the
 * text reads back.
 */
using System;
using XmlSerializableEx;
using Button = LLJoyLib.Button;


namespace LLJoyGUI {
	/// <summary>
	/// CmbSftHolderを管理するクラス
	/// </summary>
	public class CmbSftHolder : XmlSerializableElement
	{
		/// <summary>
		/// 実際のデータ
		/// </summary>
		public uint raw_
		{
			get;
			set;
		}

		public Button btn1_
		{
			get { return (Button)BitSet.GetBitsShift( raw_, 8, 0, 16); }
			set { raw_ = BitSet.SetBitsShift( raw_, (uint)value, 8, 0, 16); }
		}

		public string btn1Name_
		{
			get { return ButtonHolder.ConvButtonName( btn1_); }
		}

		public Button btn2_
		{
			get { return (Button)BitSet.GetBitsShift( raw_, 8, 8, 16); }
			set { raw_ = BitSet.SetBitsShift( raw_, (uint)value, 8, 8, 16); }
		}

		public string btn2Name_
		{
			get { return ButtonHolder.ConvButtonName( btn2_); }
		}

		public Button sft_
		{
			get { return (Button)BitSet.GetBitsShift( raw_, 8, 16, 16); }
			set { raw_ = BitSet.SetBitsShift( raw_, (uint)value, 8, 16, 16); }
		}

		public string sftName_
		{
			get { return ButtonHolder.ConvButtonName( sft_); }
		}

		public int page_
		{
			get { return (int)BitSet.GetBits( raw_, 8, 24); }
			set { raw_ = BitSet.SetBits( raw_, (uint)value, 8, 24); }
		}

		/// <summary>
		/// CmbSftHolderのコンストラクタ
		/// </summary>
		public CmbSftHolder()
			: base()
		{
		}
		/// <summary>
		/// テキストからの問い合わせに解答する
		/// </summary>
		/// <param name="str">文字列</param>
		override public void ToRead( string str)
		{
			string[] btns = str.Split( ',');
			uint num = 0;

			// Clearing first means fields absent from the text do not keep values from an earlier
			// read.
			raw_ = 0;

			foreach ( string btn in btns)
			{
				if ( StringExtension.IsEmpty( btn)) continue;

				Button btnInfo;

				// Entries are told apart by their first three characters; shorter entries are
				// compared whole and fall to the default case.
				switch ( btn.Length < 3 ? btn : btn.Substring( 0, 3))
				{
				case "Shi" :
					// Substring(5) drops the "Shift" prefix, so a "Shi" entry shorter than five
					// characters throws; an unknown name leaves sft_ as the reset left it.
					btnInfo = ButtonHolder.ConvButtonValue( btn.Substring( 5));

					if ( btnInfo != Button.NULL)
						sft_ = btnInfo;
					break;

				case "Pag" :
					// Substring(4) drops "Page"; text that is not an integer makes Int32.Parse
					// throw.
					page_ = Int32.Parse( btn.Substring( 4));
					break;

				default :
					// Only the first two recognised plain names are kept, so any later ones are
					// ignored.
					if ( 2 <= num) continue;

					btnInfo = ButtonHolder.ConvButtonValue( btn);
					// Unknown names are skipped without using up a slot, so "Foo,Button1,Button2" still fills
					// both buttons.
					if ( btnInfo == Button.NULL) continue;

					if ( num == 0)
				   		btn1_ = btnInfo;
					else
				   		btn2_ = btnInfo;

					num++;
					break;
				}
			}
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
			// Each part is added only when set, with a comma before all but the first, and in
			// forms ToRead accepts.
			string res = "";

			if ( btn1_ != Button.NULL)
				res += ( res.IsEmpty() ? "" : ",") + btn1Name_;

			if ( btn2_ != Button.NULL)
				res += ( res.IsEmpty() ? "" : ",") + btn2Name_;

			if ( sft_ != Button.NULL)
				res += ( res.IsEmpty() ? "" : ",") + "Shift" + sftName_;

			if ( page_ != -1)
				res += ( res.IsEmpty() ? "" : ",") + "Page" + page_.ToString();

			return res;
		}
	}
}
