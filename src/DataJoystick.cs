/*
 * Keeps one joystick's assignment, limits, function remaps and axis pairs, and mirrors them to the
 * native side through Wrapper calls keyed by raw_. InitialOutJoystick pushes everything at once.
 * The Update and Replace methods each change one part, push it and then call UpdateTree, so
 * UpdateChild rebuilds the child nodes created in the constructor from the func_ and pair_ lists.
 * DataAssignFunc and DataAssginPair are the list entries; both format themselves, and function
 * entries also supply the sort order.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System;
using System.Linq;
using XmlSerializableEx;
using Button = LLJoyLib.Button;

namespace LLJoyGUI
{
    public class DataJoystick : XmlSerializableEx.XmlTree
    {
        /// <summary>
        /// Runtime index passed to every Wrapper call; -1 means none, and it is never serialized.
        /// </summary>
        [XmlIgnore] public int raw_ = -1;
        [XmlElement("XInput")] public bool xinput_ ;
        [XmlElement("Assign")] public int assign_ = -1;
        [XmlElement("Name")] public string name_ = "";
        [XmlElement("Guid")] public string guid_ = "";
        [XmlElement("DeadZone")] public int deadzone_ = 5;
        [XmlElement("Saturation")] public int saturation_ = 95;
        [XmlElement("Gain")] public int gain_ = 100;
        [XmlElement("DegreeXY")] public int degreeXY_;
        [XmlElement("DegreeROT")] public int degreeRot_;
        [XmlIgnore] public bool connected_ ;
        [XmlArray("Funcs"), XmlArrayItem("Func")] public List<DataAssignFunc> func_ = new List<DataAssignFunc>();
        [XmlArray("Pairs"), XmlArrayItem("Pair")] public List<DataAssginPair> pair_ = new List<DataAssginPair>();
        /// <summary>
        /// Display nodes for the function and pair entries, filled by UpdateChild and not
        /// serialized.
        /// </summary>
        [XmlIgnore] public XmlSerializableEx.XmlTree funcTree_;
        [XmlIgnore] public XmlSerializableEx.XmlTree pairTree_;

        
        /// <summary>
        /// The node labels come from DataRoot.resource_, so that resource must exist before any
        /// joystick is constructed, including during XML deserialization.
        /// </summary>
        public DataJoystick()
        {
            funcTree_ = AddNode(DataRoot.resource_.GetLabel("Functions"));
            pairTree_ = AddNode(DataRoot.resource_.GetLabel("Pairs"));
        }

        /// <summary>
        /// For assign_ 2, raw_ -1, XInput and not connected this gives "2:- [XInput] [Disconnected]
        /// " followed by the name.
        /// </summary>
        public override string ToString()
        {
            return (assign_ != -1 ? assign_.ToString() : "-") + ":" + (raw_ != -1 ? raw_.ToString() : "-") + " " + (xinput_ == true ? "[XInput]" : "[DInput]") + " " + (connected_ == true ? "[Connected]" : "[Disconnected]") + " " + name_;
        }

        protected override bool UpdateChild(XmlSerializableEx.XmlTree parent, int key)
        {
            bool result = true;
            // &= evaluates both updates even when the first fails, and the result is false if
            // either one failed.
            result &= UpdateNodeList(funcTree_, func_, key);
            result &= UpdateNodeList(pairTree_, pair_, key);
            return result;
        }

        /// <summary>
        /// Pushes the limits, then clears and re-sends every function entry, then clears and
        /// re-sends every pair. It stops at the first failing call, so later parts stay cleared or
        /// unsent on the native side.
        /// </summary>
        public bool InitialOutJoystick()
        {
            if (Wrapper.SetAssignJoyLimit(raw_, assign_, deadzone_, saturation_, gain_, degreeXY_, degreeRot_) == false)
            {
                return false;
            }
            if (Wrapper.ClearAssignJoyFunc(raw_) == false)
            {
                return false;
            }
            foreach (var e in func_)
            {
                if (Wrapper.UpdateAssignJoyFunc(raw_, e.original_.raw_, e.assign_.raw_) == false)
                {
                    return false;
                }
            }
            if (Wrapper.ClearAssignJoyPair(raw_) == false)
            {
                return false;
            }
            foreach (var e in pair_)
            {
                if (Wrapper.UpdateAssignJoyPair(raw_, e.pair_.raw_, e.x_.raw_, e.y_.raw_) == false)
                {
                    return false;
                }
            }
            return true;
        }

        public bool SetAssignJoyLimit(int assign, int deadzone, int saturation, int gain, int degreeXY, int degreeRot)
        {
            // Only a change of assign_ triggers UpdateTree; the method returns true whatever the
            // Wrapper call returns.
            bool dirty = !(assign_ == assign);
            assign_ = assign;
            deadzone_ = deadzone;
            saturation_ = saturation;
            gain_ = gain;
            degreeXY_ = degreeXY;
            degreeRot_ = degreeRot;
            Wrapper.SetAssignJoyLimit(raw_, assign, deadzone, saturation, gain_, degreeXY_, degreeRot_);
            if (dirty == true) UpdateTree();
            return true;
        }

        /// <summary>
        /// Clears and re-sends the whole function list; a failure returns before UpdateTree.
        /// </summary>
        public bool UpdateFunc()
        {
            if (Wrapper.ClearAssignJoyFunc(raw_) == false)
            {
                return false;
            }
            foreach (var e in func_)
            {
                if (Wrapper.UpdateAssignJoyFunc(raw_, e.original_.raw_, e.assign_.raw_) == false)
                {
                    return false;
                }
            }
            UpdateTree();
            return true;
        }

        /// <summary>
        /// Same pattern as UpdateFunc, applied to the axis pairs.
        /// </summary>
        public bool UpdatePair()
        {
            if (Wrapper.ClearAssignJoyPair(raw_) == false)
            {
                return false;
            }
            foreach (var e in pair_)
            {
                if (Wrapper.UpdateAssignJoyPair(raw_, e.pair_.raw_, e.x_.raw_, e.y_.raw_) == false)
                {
                    return false;
                }
            }
            UpdateTree();
            return true;
        }

        /// <summary>
        /// Adds or changes the remap of one original input and rejects a zero raw_ on either side.
        /// The holders are stored as given, not copied, so the caller must not reuse them for other
        /// entries.
        /// </summary>
        public bool ReplaceFunc(AssignHolder original, AssignHolder assign)
        {
            if ((original.raw_ == 0) || (assign.raw_ == 0))
            {
                return false;
            }
            DataAssignFunc item = func_.FirstOrDefault(x => x.original_.raw_ == original.raw_);
            if (item == null)
            {
                item = new DataAssignFunc();
                item.original_ = original;
                item.assign_ = assign;
                // A new entry is pushed before it is added, so a failed call leaves the list
                // unchanged; after adding, the list is re-sorted with DataAssignFunc.Compare.
                if (Wrapper.UpdateAssignJoyFunc(raw_, original.raw_, assign.raw_) == false)
                {
                    return false;
                }
                func_.Add(item);
                func_.Sort(new Comparison<DataAssignFunc>((a, b) => { return DataAssignFunc.Compare(a, b); }));
            }
            else
            {
                // An existing entry is changed before the push, so after a failed call the list
                // already holds the new assign_ without an UpdateTree.
                item.assign_ = assign;
                if (Wrapper.UpdateAssignJoyFunc(raw_, original.raw_, assign.raw_) == false)
                {
                    return false;
                }
            }
            UpdateTree();
            return true;
        }

        public bool ReplacePair(Axis pair, Axis x, Axis y)
        {
            if (pair == Axis.Mask)
            {
                return false;
            }
            // Entries are matched by pair axis; Axis.Mask was rejected above.
            DataAssginPair item = pair_.FirstOrDefault(p => p.pair_.axisValue_ == pair);
            if (item == null)
            {
                item = new DataAssginPair();
                item.pair_.axisValue_ = pair;
                item.x_.axisValue_ = x;
                item.y_.axisValue_ = y;
                if (Wrapper.UpdateAssignJoyPair(raw_, item.pair_.raw_, item.x_.raw_, item.y_.raw_) == false)
                {
                    return false;
                }
                pair_.Add(item);
                // The sort looks only at bit 0x1000 of the pair axis, so entries without that bit
                // come first; List.Sort is not stable, so the order within each group can change.
                pair_.Sort(new Comparison<DataAssginPair>((a, b) => (((int)a.pair_.axisValue_ & 0x1000) - ((int)b.pair_.axisValue_ & 0x1000))));
            }
            else
            {
                item.pair_.axisValue_ = pair;
                item.x_.axisValue_ = x;
                item.y_.axisValue_ = y;
                if (Wrapper.UpdateAssignJoyPair(raw_, item.pair_.raw_, item.x_.raw_, item.y_.raw_) == false)
                {
                    return false;
                }
            }
            UpdateTree();
            return true;
        }
    }

    public class DataAssignFunc : XmlSerializableEx.XmlTree
    {
        [XmlElement("Original")] public AssignHolder original_ { get; set; } = new AssignHolder();
        [XmlElement("Assign")] public AssignHolder assign_ { get; set; } = new AssignHolder();

        public DataAssignFunc() { }

        public override string ToString()
        {
            string name1;
            DataRoot.Iconize(original_.ToString(), out name1);
            string name2;
            DataRoot.Iconize(assign_.ToString(), out name2);
            return name1 + "=" + name2;
        }

        /// <summary>
        /// Orders func_ entries. If a has an axis, b's axis is compared with the low four bits
        /// masked off, and ties are broken by direction. If a has a button instead, the button
        /// values are compared. Virtual buttons are compared only when both entries have one. A b
        /// without a matching kind gives -1 in the first two cases; everything else gives 0.
        /// </summary>
        public static int Compare(DataAssignFunc a, DataAssignFunc b)
        {
            if (a.original_.axis_ != Axis.Mask)
            {
                if (b.original_.axis_ != Axis.Mask)
                {
                    // Axis values 0x21 and 0x25 both mask to 0x20, so their order comes from dir_.
                    int diff = ((int)a.original_.axis_ & 0xfff0) - ((int)b.original_.axis_ & 0xfff0);
                    return diff == 0 ? ((int)a.original_.dir_ - (int)b.original_.dir_) : diff;
                }
                return -1;
            }
            else
            if (a.original_.btn_ != Button.Mask)
            {
                if (b.original_.btn_ != Button.Mask)
                {
                    return (int)a.original_.btn_ - (int)b.original_.btn_;
                }
                return -1;
            }
            else
            if ((a.original_.vrt_ != LLJoyLib.VrtBtn.Mask) && (b.original_.vrt_ != LLJoyLib.VrtBtn.Mask))
            {
                return (int)a.original_.vrt_ - (int)b.original_.vrt_;
            }
            return 0;
        }
    }

    public class DataAssginPair : XmlSerializableEx.XmlTree
    {
        [XmlElement("Pair")] public AxisHolder pair_ { get; set; }
        [XmlElement("X")] public AxisHolder x_ { get; set; }
        [XmlElement("Y")] public AxisHolder y_ { get; set; }

        public DataAssginPair()
        {
            pair_ = new AxisHolder();
            x_ = new AxisHolder();
            y_ = new AxisHolder();
        }

        public override string ToString()
        {
            string key;
            // Gives "pair=(x,y)", with each axis name passed through Iconize.
            DataRoot.Iconize(pair_.axisName_, out key);
            string name1;
            DataRoot.Iconize(x_.axisName_, out name1);
            string name2;
            DataRoot.Iconize(y_.axisName_, out name2);
            return key + "=(" + name1 + "," + name2 + ")";
        }
    }
}
