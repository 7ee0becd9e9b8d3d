using System;
using System.Globalization;
using LLJoyLib;
using XmlSerializableEx;

namespace LLJoyGUI
{
    /// <summary>
    /// Axis codes as they sit in bits 4 to 15 of an assignment. Bit 0x8000 marks an axis that
    /// XInput offers and 0x4000 one that DirectInput offers; bits 4 to 11 number the axis.
    /// XInputUse and DInputUse are the masks the page filter applies in XInput-only and DInput
    /// mode. None and Mask mean "no axis".
    /// </summary>
    public enum Axis
    {
        None = 0,
        Mask = 0,
        X = 0xC010,
        Y = 0xC020,
        Z = 0x4030,
        RX = 0xC040,
        RY = 0xC050,
        RZ = 0x4060,
        S1TL = 0xC070,
        S2TR = 0xC080,
        XY = 0xD210,
        ROT = 0xD220,
        S1S2 = 0x5230,
        POV1DP = 0xD240,
        POV2 = 0x6250,
        POV3 = 0x6260,
        POV4 = 0x6270,
        XINPUT = 0x8000,
        DINPUT = 0x4000,
        DInputUse = 0x4000,
        XInputUse = 0x8000,
    }

    /// <summary>
    /// Direction codes in bits 0 to 3 of an assignment. Dir4Bit (+) and M (-) are the two ways of a
    /// single axis; U and above are compass directions, odd values the four main ones and even
    /// values the diagonals. From means no direction.
    /// </summary>
    public enum Dir
    {
        From = 0,
        Dir4Bit = 1,
        M = 2,
        Over2 = 3,
        U = 3,
        Bits = 4,
        R = 5,
        DR = 6,
        D = 7,
        DL = 8,
        L = 9,
        UL = 10,
    }

    /// <summary>
    /// One joystick input: the direction in bits 0 to 3, the axis in bits 4 to 15, the button in
    /// bits 16 to 23 and the virtual button in bits 24 to 31. ToString gives the names the iconize
    /// table knows, such as "X+", "XY↑" or "Button7".
    /// </summary>
    public class AssignHolder : XmlSerializableElement
    {
        public uint raw_ { get; set; }

        public Axis axis_
        {
            get { return (Axis)BitSet.GetBitsShift(raw_, 12, 4, 4); }
            set { raw_ = BitSet.SetBitsShift(raw_, (uint)value, 12, 4, 4); }
        }

        public Dir dir_
        {
            get { return (Dir)BitSet.GetBits(raw_, 4, 0); }
            set { raw_ = BitSet.SetBits(raw_, (uint)value, 4, 0); }
        }

        public Button btn_
        {
            get { return (Button)BitSet.GetBitsShift(raw_, 8, 16, 16); }
            set { raw_ = BitSet.SetBitsShift(raw_, (uint)value, 8, 16, 16); }
        }

        public VrtBtn vrt_
        {
            get { return (VrtBtn)BitSet.GetBitsShift(raw_, 8, 24, 24); }
            set { raw_ = BitSet.SetBitsShift(raw_, (uint)value, 8, 24, 24); }
        }

        public static string ConvDirName(Dir dir)
        {
            switch (dir)
            {
                case Dir.Dir4Bit: return "+";
                case Dir.M: return "-";
                case Dir.Over2: return "↑";
                case Dir.Bits: return "↗";
                case Dir.R: return "→";
                case Dir.DR: return "↘";
                case Dir.D: return "↓";
                case Dir.DL: return "↙";
                case Dir.L: return "←";
                case Dir.UL: return "↖";
                default: return "";
            }
        }

        public override string ToString()
        {
            if (axis_ != Axis.None) return AxisHolder.ConvAxisName(axis_) + ConvDirName(dir_);
            if (btn_ != Button.None) return ButtonHolder.ConvButtonName(btn_);
            if (vrt_ != VrtBtn.Mask) return "Virtual" + ((uint)vrt_ >> 24).ToString();
            return "";
        }

        public string IconizeName()
        {
            string name;
            DataRoot.Iconize(ToString(), out name);
            return name;
        }

        /// <summary>
        /// The text is the raw code in hex without a prefix, for example "c011".
        /// </summary>
        public override void ToRead(string str)
        {
            raw_ = str.Length > 0 ? UInt32.Parse(str, NumberStyles.HexNumber) : 0;
        }

        public override string ToWrite()
        {
            return Convert.ToString(raw_, 16);
        }
    }

    /// <summary>
    /// One axis, or one direction, of the catalogue in AxisButton; raw_ is the code of both.
    /// </summary>
    public class AxisHolder : XmlSerializableElement
    {
        public Axis axisValue_ { get; set; } = Axis.None;
        public Dir dirValue_ { get; set; } = Dir.From;

        public uint raw_
        {
            get { return (uint)axisValue_ | (uint)dirValue_; }
        }

        public string axisName_
        {
            get { return ConvAxisName(axisValue_); }
        }

        public static string ConvAxisName(Axis axis)
        {
            switch (axis)
            {
                case Axis.X: return "X";
                case Axis.Y: return "Y";
                case Axis.Z: return "Z";
                case Axis.RX: return "RX";
                case Axis.RY: return "RY";
                case Axis.RZ: return "RZ";
                case Axis.S1TL: return "Sldr1/TrigL";
                case Axis.S2TR: return "Sldr2/TrigR";
                case Axis.XY: return "XY";
                case Axis.ROT: return "ROT";
                case Axis.S1S2: return "Sldr1/Sldr2";
                case Axis.POV1DP: return "POV1/DPad";
                case Axis.POV2: return "POV2";
                case Axis.POV3: return "POV3";
                case Axis.POV4: return "POV4";
                default: return "";
            }
        }

        public override string ToString()
        {
            return axisName_;
        }

        public string IconizeName()
        {
            string name;
            DataRoot.Iconize(ToString(), out name);
            return name;
        }

        /// <summary>
        /// The text is the code in hex without a prefix, as AssignHolder writes it.
        /// </summary>
        public override void ToRead(string str)
        {
            uint raw = str.Length > 0 ? UInt32.Parse(str, NumberStyles.HexNumber) : 0;
            axisValue_ = (Axis)(raw & 0xFFF0);
            dirValue_ = (Dir)(raw & 0xF);
        }

        public override string ToWrite()
        {
            return Convert.ToString(raw_, 16);
        }
    }

    public class ButtonHolder
    {
        public Button button_ { get; set; }

        /// <summary>
        /// "Button1" to "Button24"; no button gives an empty string.
        /// </summary>
        public static string ConvButtonName(Button button)
        {
            uint number = (uint)button >> 16;
            return (number >= 1 && number <= 24) ? "Button" + number.ToString() : "";
        }

        /// <summary>
        /// The inverse of ConvButtonName; an unknown name gives Button.NULL.
        /// </summary>
        public static Button ConvButtonValue(string name)
        {
            uint number;
            if (name != null && name.StartsWith("Button") && UInt32.TryParse(name.Substring(6), out number) && number >= 1 && number <= 24)
            {
                return (Button)(number << 16);
            }
            return Button.NULL;
        }
    }
}
