/*
 * Packs one direction setting into the 32-bit raw_: a pair selection in bits 28 to 30, a direction
 * mode in bits 24 to 27 and three degree values stored through BitSet. The setting is serialized
 * as five comma-separated fields. ToWrite and ToRead form the text round trip, with ToRead mapping
 * names back through the Conv methods, and IsDir8, IsDir4 and IsDia4 sort the direction modes into
 * groups.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using XmlSerializableEx;

namespace LLJoyGUI
{
    public class DirHolder : XmlSerializableElement
    {
        /// <summary>
        /// raw_ is the only state; every other property is a view on its bits, and the text form
        /// comes from ToWrite.
        /// </summary>
        [XmlIgnore] public uint raw_;
        /// <summary>
        /// The setter keeps every bit outside 0x70000000; with raw_ 0x12345678 and a value of
        /// 0x30000000 it yields 0x32345678.
        /// </summary>
        [XmlIgnore] public PairSelection pairSel_ { get { return (PairSelection)(raw_ & 0x70000000); } set { raw_ = (raw_ & 0x8fffffff) | ((uint)value & 0x70000000); } }
        [XmlIgnore] public DirSelection dirSel_ { get { return (DirSelection)(raw_ & 0x0f000000); } set { raw_ = (raw_ & 0xf0ffffff) | ((uint)value & 0x0f000000); } }
        [XmlIgnore] public int xDeg_ { get { return (int)(BitSet.FromCmpNum(BitSet.GetBits(raw_, 8, 0), 8)); } set { raw_ = BitSet.SetBits(raw_, BitSet.ToCmpNum(value, 8), 8, 0); } }
        [XmlIgnore] public int diaDeg_ { get { return (int)(BitSet.FromCmpNum(BitSet.GetBits(raw_, 8, 8), 8)); } set { raw_ = BitSet.SetBits(raw_, BitSet.ToCmpNum(value, 8), 8, 8); } }
        [XmlIgnore] public int ofsDeg_ { get { return (int)(BitSet.FromCmpNum(BitSet.GetBits(raw_, 8, 16), 8)); } set { raw_ = BitSet.SetBits(raw_, BitSet.ToCmpNum(value, 8), 8, 16); } }

        /// <summary>
        /// raw_ starts at 0, and each setter touches only its own bits, so these assignments can
        /// run in any order.
        /// </summary>
        public DirHolder()
        {
            pairSel_ = PairSelection.Mask;
            dirSel_ = DirSelection.Mask;
            xDeg_ = 90;
            diaDeg_ = 45;
            ofsDeg_ = 0;
        }

        public override string ToWrite()
        {
            // Writes the enum names with ToString, so reading them back depends on those names
            // matching the strings the Conv methods accept.
            return pairSel_.ToString() + "," + dirSel_.ToString() + "," + xDeg_.ToString() + "," + diaDeg_.ToString() + "," + ofsDeg_.ToString();
        }

        public override void ToRead(string str)
        {
            var t = str.Split(',');
            // Fewer than five fields leave the object unchanged, and extra fields are ignored.
            // Unknown selection names become Mask, and a non-numeric degree makes int.Parse throw
            // after both selections have already been set.
            if (t.Count() >= 5)
            {
                pairSel_ = ConvPairSelectionValue(t[0]);
                dirSel_ = ConvDirSelectionValue(t[1]);
                xDeg_ = int.Parse(t[2]);
                diaDeg_ = int.Parse(t[3]);
                ofsDeg_ = int.Parse(t[4]);
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Unknown or empty names map to PairSelection.Mask, the same value the constructor uses.
        /// </summary>
        public static PairSelection ConvPairSelectionValue(string name)
        {
            switch (name)
            {
                case "PairLXY": return PairSelection.PairLXY;
                case "PairRXY": return PairSelection.PairRXY;
                case "PairZRZ": return PairSelection.PairZRZ;
                case "PairS1S2": return PairSelection.PairS1S2;
                case "PairVXY": return PairSelection.PairVXY;
                case "PairVRXY": return PairSelection.PairVRXY;
                default: return PairSelection.Mask;
            }

        }

        /// <summary>
        /// Inverse of ConvPairSelectionValue; Mask and any unlisted value give "PairUnknown".
        /// </summary>
        public static string ConvPairSelectionName(PairSelection pairSel)
        {
            switch (pairSel)
            {
                case PairSelection.PairLXY: return "PairLXY";
                case PairSelection.PairRXY: return "PairRXY";
                case PairSelection.PairZRZ: return "PairZRZ";
                case PairSelection.PairS1S2: return "PairS1S2";
                case PairSelection.PairVXY: return "PairVXY";
                case PairSelection.PairVRXY: return "PairVRXY";
                default: return "PairUnknown";
            }
        }

        /// <summary>
        /// Unknown names map to DirSelection.Mask, matching the constructor default.
        /// </summary>
        public static DirSelection ConvDirSelectionValue(string name)
        {
            switch (name)
            {
                case "DirNone": return DirSelection.DirNone;
                case "Dir8": return DirSelection.Dir8;
                case "Dir8Custom": return DirSelection.Dir8Custom;
                case "Dir4": return DirSelection.Dir4;
                case "Dir4BigX": return DirSelection.Dir4BigX;
                case "Dir4BigY": return DirSelection.Dir4BigY;
                case "Dir4Custom": return DirSelection.Dir4Custom;
                case "Dia4": return DirSelection.Dia4;
                case "Dia4BigX": return DirSelection.Dia4BigX;
                case "Dia4BigY": return DirSelection.Dia4BigY;
                case "Dia4Custom": return DirSelection.Dia4Custom;
                default: return DirSelection.Mask;
            }
        }

        public static string ConvDirSelectionName(DirSelection dirSel)
        {
            switch (dirSel)
            {
                case DirSelection.DirNone: return "DirNone";
                case DirSelection.Dir8: return "Dir8";
                case DirSelection.Dir8Custom: return "Dir8Custom";
                case DirSelection.Dir4: return "Dir4";
                case DirSelection.Dir4BigX: return "Dir4BigX";
                case DirSelection.Dir4BigY: return "Dir4BigY";
                case DirSelection.Dir4Custom: return "Dir4Custom";
                case DirSelection.Dia4: return "Dia4";
                case DirSelection.Dia4BigX: return "Dia4BigX";
                case DirSelection.Dia4BigY: return "Dia4BigY";
                case DirSelection.Dia4Custom: return "Dia4Custom";
                default: return "DirUnknown";
            }
        }

        /// <summary>
        /// IsDir8, IsDir4 and IsDia4 cover separate groups of modes; DirNone and Mask match none of
        /// them.
        /// </summary>
        public bool IsDir8()
        {
            return (dirSel_ == DirSelection.Dir8) || (dirSel_ == DirSelection.Dir8Custom);
        }

        public bool IsDir4()
        {
            return (dirSel_ == DirSelection.Dir4) || (dirSel_ == DirSelection.Dir4BigX) || (dirSel_ == DirSelection.Dir4BigY) || (dirSel_ == DirSelection.Dir4Custom);
        }

        public bool IsDia4()
        {
            return (dirSel_ == DirSelection.Dia4) || (dirSel_ == DirSelection.Dia4BigX) || (dirSel_ == DirSelection.Dia4BigY) || (dirSel_ == DirSelection.Dia4Custom);
        }
    }
}
