/*
 * Holds one page of a profile: its name, an optional joystick binding, stick pair and POV display
 * options, timing and threshold settings, and a list of functions keyed by an assign code. Edits
 * are sent to the native side through Wrapper calls. Each call is addressed by the parent
 * profile's name, this page's name and the assign code. When several functions share one code, the
 * call also passes the function's position among them. GetDisplayList filters functions by the
 * page's options, and SortFunction and UpdateChild use that filtered list to number the tree
 * nodes. The parent profile is read from the Tag of the tree node's parent, so node-based calls
 * need the page attached under a profile node.
 */
using LLJoyCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using XmlSerializableEx;

namespace LLJoyGUI
{
    public class DataPage : XmlTree
    {
        [XmlElement("Name")] public string name_ = "";
        /// <summary>
        /// -1 means no joystick is bound; ToString and GetToolTipText show the number only when it
        /// differs from -1.
        /// </summary>
        [XmlElement("Joystick")] public int joystick_ = -1;
        [XmlElement("Pair8Directions")] public bool pairDir8_ { get; set; } = false;
        [XmlElement("Pair4Diagonal")] public bool pairDia4only_ { get; set; } = false;
        [XmlElement("Pov8Directions")] public bool povDir8_ { get; set; } = false;
        /// <summary>
        /// When false, GetDisplayList keeps only axes in Axis.XInputUse and the page is labelled
        /// XInput; when true, Axis.DInputUse is used instead.
        /// </summary>
        [XmlElement("ShowXInputAssignOnly")] public bool showDInput_ { get; set; } = false;
        [XmlElement("ShowPOV234")] public bool showPOV234_ { get; set; } = false;


        /// <summary>
        /// Left and right stick pair settings; their dirSel_ decides whether GetDisplayList shows
        /// the separate X/Y or RX/RY entries or the combined XY or ROT entries.
        /// </summary>
        [XmlElement("PairL")] public DirHolder pairL_ = new DirHolder();
        [XmlElement("PairR")] public DirHolder pairR_ = new DirHolder();
        /// <summary>
        /// Each holder's two values appear in the tooltip as "first &amp; second", followed by msec
        /// for the times and % for the threshold.
        /// </summary>
        [XmlElement("BeforeTime")] public TimeHolder beforeTime_ = new TimeHolder { time1_ = 500, time2_ = 2000 };
        [XmlElement("BeforeThreshold")] public LevelHolder beforeThreshold_ = new LevelHolder { level1_ = 50, level2_ = 100 };
        [XmlElement("AfterTime")] public TimeHolder afterTime_ = new TimeHolder { time1_ = 700, time2_ = 100 };
        [XmlArray("Functions"), XmlArrayItem("Function")]
        public List<DataFunction> function_ = new List<DataFunction>();

        public DataPage() { }
        /// <summary>
        /// Deep-copies the function list and the timing and threshold holders so edits on the copy
        /// leave the source page untouched.
        /// </summary>
        public DataPage(DataPage o)
        {
            name_ = o.name_;
            joystick_ = o.joystick_;
            showDInput_ = o.showDInput_;
            showPOV234_ = o.showPOV234_;
            // Holders are copied through raw_ into this page's own instances, so the copy and the
            // source share none of them.
            pairL_.raw_ = o.pairL_.raw_;
            pairR_.raw_ = o.pairR_.raw_;
            pairDir8_ = o.pairDir8_;
            pairDia4only_ = o.pairDia4only_;
            povDir8_ = o.povDir8_;
            beforeTime_.raw_ = o.beforeTime_.raw_;
            beforeThreshold_.raw_ = o.beforeThreshold_.raw_;
            afterTime_.raw_ = o.afterTime_.raw_;
            foreach (var src in o.function_)
            {
                DataFunction dest = new DataFunction(src);
                function_.Add(dest);
            }
        }

        /// <summary>
        /// Returns the first function whose whole assign code matches, or null; later functions
        /// with the same code are never returned.
        /// </summary>
        public DataFunction FindFunction(UInt32 assignRaw)
        {
            return function_.FirstOrDefault(f => f.assign_.raw_ == assignRaw);
        }

        /// <summary>
        /// Bits 0xFFF0 of the assign code select the axis, and the low four bits select the
        /// direction. When both axis parts are zero, the raw codes decide, e.g. 0x0003 sorts before
        /// 0x0005. Otherwise axis weight, then direction weight, decide. Remaining ties put
        /// functions with a node index before those with -1, then order them by node index, which
        /// keeps the previous display order among equal codes.
        /// </summary>
        public static int compareFunction(DataFunction a, DataFunction b)
        {
            UInt32 aa = a.assign_.raw_ & 0xFFF0;
            UInt32 bb = b.assign_.raw_ & 0xFFF0;
            if (aa == 0 && bb == 0)
            {
                if (a.assign_.raw_ < b.assign_.raw_) return -1;
                if (a.assign_.raw_ > b.assign_.raw_) return +1;
            }
            else
            {
                int ia = AxisButton.AxisWeight((Axis)aa);
                int ib = AxisButton.AxisWeight((Axis)bb);
                if (ia != ib) return ia - ib;
                ia = AxisButton.DirWeight((Dir)(a.assign_.raw_ & 0xF));
                ib = AxisButton.DirWeight((Dir)(b.assign_.raw_ & 0xF));
                if (ia != ib) return ia - ib;
            }
            if (a.nodeIndex_ != -1 && b.nodeIndex_ == -1) return -1;
            if (a.nodeIndex_ == -1 && b.nodeIndex_ != -1) return +1;
            if (a.nodeIndex_ != -1 && b.nodeIndex_ != -1) return a.nodeIndex_ - b.nodeIndex_;
            return 0;
        }

        public void SortFunction()
        {
            // The sort uses the current nodeIndex_ values as a tiebreak, so it must run before
            // they are reset.
            function_.Sort(compareFunction);
            // Clears every index, then numbers only the functions that pass the display filter 0,
            // 1, 2 and so on; hidden ones stay at -1. The trailing ToList only forces the lazy
            // Select to run.
            function_ = function_.Select(p => { p.nodeIndex_ = -1; return p; }).ToList();
            GetDisplayList().Select((p, i) => { p.nodeIndex_ = i; return p; }).ToList();
            // Child nodes are cleared here; DuplicateFunction and DeleteFunction call UpdateTree
            // right after.
            node_.Nodes.Clear();
        }

        /// <summary>
        /// The copy is registered on the native side first and added to the local list only when
        /// AddFunction does not return -1; otherwise nothing is added and null is returned.
        /// </summary>
        public DataFunction DuplicateFunction(DataFunction original)
        {
            DataFunction func = new DataFunction(original);
            if (AddOutFunction(func) != -1)
            {
                function_.Add(func);
                SortFunction();
                UpdateTree();
                return func;
            }
            return null;
        }

        /// <summary>
        /// When several functions share the assign code, only this one is removed, addressed by its
        /// position among them. When it is the only one, its content is cleared and sent back
        /// instead, so the assign entry itself stays.
        /// </summary>
        public bool DeleteFunction(DataFunction function)
        {
            int index = 0, count = 0;
            if (!FindFunctionIndex(function, ref index, ref count)) return false;
            var parent = (DataProfile)GetNode().Parent.Tag;
            if (parent == null) return false;
            if (count > 1)
            {
                // The index was computed before Remove, while the list still held the function,
                // which is the position the native side expects.
                if (Wrapper.RemoveFunction(parent.name_, name_, function.assign_.raw_, index))
                {
                    function_.Remove(function);
                    SortFunction();
                    UpdateTree();
                    return true;
                }
            }
            else
            {
                function.ClearFunction();
                if (UpdateOutFunction(function))
                {
                    UpdateTree();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets index to the function's position, in list order, among the functions that have the
        /// same assign code, and count to how many share that code; matching is by reference. E.g.
        /// three functions with code 0x21, where func is the second, give index 1, count 3 and
        /// true. Returns false when func itself is not in the list.
        /// </summary>
        public bool FindFunctionIndex(DataFunction func, ref int index, ref int count)
        {
            var list = function_.Where(f => f.assign_.raw_ == func.assign_.raw_).ToList();
            if (list == null)
            {
                index = -1;
                count = 0;
                return false;
            }
            index = 0;
            count = list.Count;
            foreach (var data in list)
            {
                if (data == func) return true;
                ++index;
            }
            return false;
        }

        /// <summary>
        /// Registers each function in list order and stops at the first that returns -1; functions
        /// registered before that stay registered.
        /// </summary>
        public bool InitialOutFunction()
        {
            foreach (DataFunction func in function_)
            {
                if (AddOutFunction(func) == -1) return false;
            }
            return true;
        }

        /// <summary>
        /// Passes every raw field of the function; returns -1 when the page has no profile parent
        /// or when AddFunction itself returns -1.
        /// </summary>
        public int AddOutFunction(DataFunction func)
        {
            var parent = (DataProfile)GetNode().Parent.Tag;
            if (parent == null) return -1;
            return Wrapper.AddFunction(parent.name_, name_,
                func.assign_.raw_, func.func_.raw_, func.cmb_.raw_,
                func.data1_.raw_, func.data2_.raw_, func.data3_.raw_,
                func.pos_.raw_, func.launch_, func.time_.raw_);
        }

        /// <summary>
        /// The position from FindFunctionIndex selects which of several functions with the same
        /// code receives the new values.
        /// </summary>
        public bool UpdateOutFunction(DataFunction func)
        {
            var parent = (DataProfile)GetNode().Parent.Tag;
            if (parent == null) return false;
            int index = 0, count = 0;
            if (!FindFunctionIndex(func, ref index, ref count)) return false;
            return Wrapper.UpdateFunction(parent.name_, name_,
                func.assign_.raw_, index, func.func_.raw_, func.cmb_.raw_,
                func.data1_.raw_, func.data2_.raw_, func.data3_.raw_,
                func.pos_.raw_, func.launch_, func.time_.raw_);
        }

        /// <summary>
        /// Sends this page's settings through the parent profile under its current name; returns
        /// false when the page is not under a profile node.
        /// </summary>
        public bool UpdateOutPage()
        {
            if (node_.Parent != null)
            {
                var parent = (DataProfile)node_.Parent.Tag;
                if (parent != null)
                {
                    return parent.UpdateOutPage(this, name_, null);
                }
            }
            return false;
        }

        /// <summary>
        /// Same as UpdateOutPage, but refreshes the parent profile's tree before sending the page.
        /// </summary>
        public bool UpdatePage()
        {
            if (node_.Parent != null)
            {
                var parent = (DataProfile)node_.Parent.Tag;
                if (parent != null)
                {
                    parent.UpdateTree();
                    return parent.UpdateOutPage(this, name_, null);
                }
            }
            return false;
        }

        /// <summary>
        /// A pair with Mask in the left selection is replaced by values derived from axisBtn using
        /// the page's 8-direction and diagonal flags. Both sticks get the same selection and
        /// angles, with the left set to PairLXY and the right to PairRXY. Returns true whether or
        /// not anything changed, and false only for a null axisBtn.
        /// </summary>
        public bool ConversionOldPair(AxisButton axisBtn)
        {
            if (axisBtn == null) return false;
            if (pairL_.dirSel_ == DirSelection.Mask)
            {
                DirData data = axisBtn.GetDirSelection(DirSelection.Mask, pairDir8_, pairDia4only_);
                pairL_.pairSel_ = PairSelection.PairLXY;
                pairR_.pairSel_ = PairSelection.PairRXY;
                pairL_.dirSel_ = data.dirSelection_;
                pairR_.dirSel_ = data.dirSelection_;
                pairL_.xDeg_ = data.DegX_;
                pairR_.xDeg_ = data.DegX_;
                pairL_.diaDeg_ = data.DegDia_;
                pairR_.diaDeg_ = data.DegDia_;
                pairL_.ofsDeg_ = data.DegOfs_;
                pairR_.ofsDeg_ = data.DegOfs_;
            }
            return true;
        }

        /// <summary>
        /// A combined-stick function is shown only if its direction is at least Dir.U and its axis
        /// matches the pair: XY for PairLXY, ROT for PairRXY. Then an 8-direction selection shows
        /// every direction, a 4-direction one shows Over2, D, L and R, and a diagonal one shows UL,
        /// Bits, DL and DR.
        /// </summary>
        private bool GetDisplayDirSelection(DirHolder dir, DataFunction func)
        {
            if (func.assign_.dir_ >= Dir.U)
            {
                switch (dir.pairSel_)
                {
                    case PairSelection.PairLXY:
                        if (func.assign_.axis_ == Axis.XY)
                        {
                            if (dir.IsDir8()) return true;
                            if (dir.IsDir4())
                            {
                                if (func.assign_.dir_ == Dir.Over2 || func.assign_.dir_ == Dir.D ||
                                    func.assign_.dir_ == Dir.L || func.assign_.dir_ == Dir.R) return true;
                            }
                            else if (dir.IsDia4())
                            {
                                if (func.assign_.dir_ == Dir.UL || func.assign_.dir_ == Dir.Bits ||
                                    func.assign_.dir_ == Dir.DL || func.assign_.dir_ == Dir.DR) return true;
                            }
                        }
                        break;
                    case PairSelection.PairRXY:
                        if (func.assign_.axis_ == Axis.ROT)
                        {
                            if (dir.IsDir8()) return true;
                            if (dir.IsDir4())
                            {
                                if (func.assign_.dir_ == Dir.Over2 || func.assign_.dir_ == Dir.D ||
                                    func.assign_.dir_ == Dir.L || func.assign_.dir_ == Dir.R) return true;
                            }
                            else if (dir.IsDia4())
                            {
                                if (func.assign_.dir_ == Dir.UL || func.assign_.dir_ == Dir.Bits ||
                                    func.assign_.dir_ == Dir.DL || func.assign_.dir_ == Dir.DR) return true;
                            }
                        }
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Functions with Axis.None always pass. Others pass only when their axis is in the mask
        /// chosen by showDInput_ and both check and flag end up true; axes missing from the switch
        /// never pass.
        /// </summary>
        public List<DataFunction> GetDisplayList()
        {
            return function_.Where(x =>
            {
                if (x.assign_.axis_ != Axis.None)
                {
                    bool check = false;
                    bool flag = false;
                    if ((x.assign_.axis_ & (!showDInput_ ? Axis.XInputUse : Axis.DInputUse)) != 0)
                    {
                        switch (x.assign_.axis_)
                        {
                            case Axis.X:
                            // Separate X/Y entries show only when the left pair has no combined
                            // selection, and only for directions below Dir.U.
                            case Axis.Y: check = pairL_.dirSel_ == DirSelection.DirNone; if (x.assign_.dir_ < Dir.U) flag = true; break;
                            case Axis.RX:
                            case Axis.RY: check = pairR_.dirSel_ == DirSelection.DirNone; if (x.assign_.dir_ < Dir.U) flag = true; break;
                            case Axis.S1TL:
                            // With showDInput_ set, every direction shows; otherwise every
                            // direction except Dir.M does.
                            case Axis.S2TR: if (showDInput_) { check = true; flag = true; } else { flag = x.assign_.dir_ != Dir.M; check = true; } break;
                            case Axis.Z:
                            case Axis.RZ: check = true; if (x.assign_.dir_ < Dir.U) flag = true; break;
                            // Combined XY entries show only when the left pair has a selection;
                            // GetDisplayDirSelection then filters by direction.
                            case Axis.XY: check = pairL_.dirSel_ != DirSelection.DirNone; flag = GetDisplayDirSelection(pairL_, x); break;
                            case Axis.ROT: check = pairR_.dirSel_ != DirSelection.DirNone; flag = GetDisplayDirSelection(pairR_, x); break;
                            // Never shown.
                            case Axis.S1S2: check = false; flag = false; break;
                            case Axis.POV1DP:
                                check = true;
                                if (x.assign_.dir_ >= Dir.U)
                                {
                                    // Directions with Dir4Bit set always show; those without it
                                    // show only when povDir8_ is set.
                                    if ((x.assign_.dir_ & Dir.Dir4Bit) == 0) { if (povDir8_) flag = true; }
                                    else flag = true;
                                }
                                break;
                            case Axis.POV2:
                            case Axis.POV3:
                            case Axis.POV4:
                                // POV2 to POV4 follow the POV1DP rule, but only when showPOV234_
                                // is set.
                                if (showPOV234_)
                                {
                                    check = true;
                                    if (x.assign_.dir_ >= Dir.U)
                                    {
                                        if ((x.assign_.dir_ & Dir.Dir4Bit) == 0) { if (povDir8_) flag = true; }
                                        else flag = true;
                                    }
                                }
                                break;
                        }
                    }
                    if (check && flag) return true;
                }
                else return true;
                return false;
            }).ToList();
        }

        /// <summary>
        /// Every nodeIndex_ is reset to -1 before UpdateList runs on the filtered list, so hidden
        /// functions keep -1.
        /// </summary>
        protected override bool UpdateChild(XmlTree parent, int key)
        {
            bool ret = true;
            var dispList = GetDisplayList();
            foreach (DataFunction p in function_) p.nodeIndex_ = -1;
            ret &= UpdateList(dispList, key);
            return ret;
        }

        public override string ToString()
        {
            string strPage = "";
            var profile = (DataProfile)xmlParent_;
            // Building the label also writes the name: an empty name becomes the Page label plus
            // nodeIndex_ + 1 and is stored, so the page at index 0 ends with 1.
            if (name_.Length == 0) name_ = DataRoot.resource_.GetLabel("Page") + (nodeIndex_ + 1).ToString();
            bool flag = false;
            // The default-page marker takes precedence; the joystick marker is added only to pages
            // that are not the default.
            if (profile != null && profile.defaultPage_ == name_)
            {
                flag = true;
                strPage += "[PageInit] ";
            }
            if (!flag && joystick_ != -1) strPage += "[PageJoy]" + joystick_.ToString();
            strPage += "[Page]" + name_ + " ";
            if (profile != null)
            {
                // Formatting also converts a legacy Mask pair in place before the icon names are
                // read.
                if (pairL_.dirSel_ == DirSelection.Mask) ConversionOldPair(profile.axisBtn_);
                string str = profile.axisBtn_.GetDirSelectionIconizedName(pairL_.dirSel_);
                string str2 = profile.axisBtn_.GetDirSelectionIconizedName(pairR_.dirSel_);
                if (!str.IsEmpty()) strPage += str;
                if (!str2.IsEmpty()) strPage += str2;
                strPage += " ";
            }
            if (povDir8_) strPage += "[POV8]";
            if (!showDInput_) strPage += " [XInput] ";
            if (showPOV234_) strPage += "[POV234]";
            return strPage;
        }

        /// <summary>
        /// Lines are joined with CRLF, with no separator before the first. The default page and the
        /// joystick exclude each other as in ToString; the stick selections and the before time,
        /// threshold and after time lines always appear.
        /// </summary>
        public override string GetToolTipText()
        {
            string strTip = "";
            bool flag = false;
            if (node_.Parent != null && node_.Parent.Tag != null &&
                ((DataProfile)node_.Parent.Tag).defaultPage_ == name_) flag = true;
            if (flag) strTip = DataRoot.resource_.GetLabel("DefaultPage");
            else if (joystick_ != -1) strTip = DataRoot.resource_.GetLabel("AssignJoystick") + joystick_.ToString();
            strTip += (strTip.IsEmpty() ? "" : "\r\n") + DataRoot.resource_.GetLabel("LStick") + " " + DataRoot.resource_.GetLabel(pairL_.dirSel_.ToString());
            strTip += (strTip.IsEmpty() ? "" : "\r\n") + DataRoot.resource_.GetLabel("RStick") + " " + DataRoot.resource_.GetLabel(pairR_.dirSel_.ToString());
            if (povDir8_) strTip += (strTip.IsEmpty() ? "" : "\r\n") + DataRoot.resource_.GetLabel("POV8");
            if (!showDInput_) strTip += (strTip.IsEmpty() ? "" : "\r\n") + DataRoot.resource_.GetLabel("XInput");
            if (showPOV234_) strTip += (strTip.IsEmpty() ? "" : "\r\n") + DataRoot.resource_.GetLabel("POV234");
            strTip += (strTip.IsEmpty() ? "" : "\r\n") + DataRoot.resource_.GetLabel("BeforeTime") +
                " " + beforeTime_.time1_.ToString() + " & " + beforeTime_.time2_.ToString() + DataRoot.resource_.GetLabel("msec") + "\r\n" +
                DataRoot.resource_.GetLabel("BeforeThreshold") +
                " " + beforeThreshold_.level1_.ToString() + " & " + beforeThreshold_.level2_.ToString() + "%\r\n" +
            DataRoot.resource_.GetLabel("AfterTime") +
                " " + afterTime_.time1_.ToString() + " & " + afterTime_.time2_.ToString() + DataRoot.resource_.GetLabel("msec");
            return strTip;
        }
    }
}
