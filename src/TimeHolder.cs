using System;
using LLJoyGUI;
using XmlSerializableEx;

namespace LLJoyGUI
{
    /// <summary>
    /// Two values, the first in the low and the second in the high 16 bits of the raw_ word the
    /// runtime receives. The text form is "first,second".
    /// </summary>
    public class WordPairHolder : XmlSerializableElement
    {
        public uint raw_ { get; set; }

        protected uint first_
        {
            get { return BitSet.GetBits(raw_, 16, 0); }
            set { raw_ = BitSet.SetBits(raw_, value, 16, 0); }
        }

        protected uint second_
        {
            get { return BitSet.GetBits(raw_, 16, 16); }
            set { raw_ = BitSet.SetBits(raw_, value, 16, 16); }
        }

        public override void ToRead(string str)
        {
            string[] t = str.Split(',');
            first_ = (t.Length > 0 && t[0].Length > 0) ? UInt32.Parse(t[0]) : 0;
            second_ = (t.Length > 1) ? UInt32.Parse(t[1]) : 0;
        }

        public override string ToWrite()
        {
            return first_.ToString() + "," + second_.ToString();
        }
    }

    /// <summary>
    /// Two times in milliseconds (0 to 60000).
    /// </summary>
    public class TimeHolder : WordPairHolder
    {
        public uint time1_ { get { return first_; } set { first_ = value; } }
        public uint time2_ { get { return second_; } set { second_ = value; } }
    }
}

namespace LLJoyCommon
{
    /// <summary>
    /// Two threshold levels in percent.
    /// </summary>
    public class LevelHolder : WordPairHolder
    {
        public uint level1_ { get { return first_; } set { first_ = value; } }
        public uint level2_ { get { return second_; } set { second_ = value; } }
    }
}
