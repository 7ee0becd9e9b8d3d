using System;
using LLJoyGUI;
using XmlSerializableEx;

namespace LLJoyGUI
{
    /// <summary>
    /// Two times in milliseconds (0 to 60000), time1_ in the low and time2_ in the high 16 bits of
    /// the raw_ word the runtime receives. The text form is "time1,time2".
    /// </summary>
    public class TimeHolder : XmlSerializableElement
    {
        public uint raw_ { get; set; }

        public uint time1_
        {
            get { return BitSet.GetBits(raw_, 16, 0); }
            set { raw_ = BitSet.SetBits(raw_, value, 16, 0); }
        }

        public uint time2_
        {
            get { return BitSet.GetBits(raw_, 16, 16); }
            set { raw_ = BitSet.SetBits(raw_, value, 16, 16); }
        }

        public override void ToRead(string str)
        {
            string[] t = str.Split(',');
            time1_ = (t.Length > 0 && t[0].Length > 0) ? UInt32.Parse(t[0]) : 0;
            time2_ = (t.Length > 1) ? UInt32.Parse(t[1]) : 0;
        }

        public override string ToWrite()
        {
            return time1_.ToString() + "," + time2_.ToString();
        }
    }
}

namespace LLJoyCommon
{
    /// <summary>
    /// Two threshold levels in percent, level1_ in the low and level2_ in the high 16 bits of the
    /// raw_ word the runtime receives. The text form is "level1,level2".
    /// </summary>
    public class LevelHolder : XmlSerializableElement
    {
        public uint raw_ { get; set; }

        public uint level1_
        {
            get { return BitSet.GetBits(raw_, 16, 0); }
            set { raw_ = BitSet.SetBits(raw_, value, 16, 0); }
        }

        public uint level2_
        {
            get { return BitSet.GetBits(raw_, 16, 16); }
            set { raw_ = BitSet.SetBits(raw_, value, 16, 16); }
        }

        public override void ToRead(string str)
        {
            string[] t = str.Split(',');
            level1_ = (t.Length > 0 && t[0].Length > 0) ? UInt32.Parse(t[0]) : 0;
            level2_ = (t.Length > 1) ? UInt32.Parse(t[1]) : 0;
        }

        public override string ToWrite()
        {
            return level1_.ToString() + "," + level2_.ToString();
        }
    }
}
