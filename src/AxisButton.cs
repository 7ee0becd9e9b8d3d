/*
 * Builds a fixed catalogue of assignable joystick functions and serves filtered views of it: axes
 * with their directions, then 24 buttons, then 24 virtual buttons. The constructor fills
 * joyFuncList_ once, giving each entry a running order_ taken from the order of axisList_ and the
 * direction tables. Every GetFuncList overload and the initial-assignment builders then filter
 * that one list by input mode and feature flags. Pair, axis and direction-selection lookups read
 * their own fixed tables and never modify them, so no call order is needed after construction.
 */
using System.Collections.Generic;
using System.Linq;
using LLJoyLib;

namespace LLJoyGUI
{
    public class AxisButton
    {
        /// <summary>
        /// Master list built once in the constructor; every filter returns entries taken from it in
        /// the same order.
        /// </summary>
        readonly List<FuncData> joyFuncList_;
        /// <summary>
        /// The order here sets order_ for every axis entry: X gets 0 and 1, Y gets 2 and 3, XY gets
        /// 4 through 11, and so on.
        /// </summary>
        readonly List<AxisHolder> axisList_ = new List<AxisHolder>()
        {
            new AxisHolder{ axisValue_ = Axis.X },
            new AxisHolder{ axisValue_ = Axis.Y },
            new AxisHolder{ axisValue_ = Axis.XY },
            new AxisHolder{ axisValue_ = Axis.Z },
            new AxisHolder{ axisValue_ = Axis.RX },
            new AxisHolder{ axisValue_ = Axis.RY },
            new AxisHolder{ axisValue_ = Axis.ROT },
            new AxisHolder{ axisValue_ = Axis.RZ },
            new AxisHolder{ axisValue_ = Axis.S1TL },
            new AxisHolder{ axisValue_ = Axis.S2TR },
            new AxisHolder{ axisValue_ = Axis.POV1DP },
            new AxisHolder{ axisValue_ = Axis.POV2 },
            new AxisHolder{ axisValue_ = Axis.POV3 },
            new AxisHolder{ axisValue_ = Axis.POV4 },
        };

        readonly List<AxisHolder> povsList_ = new List<AxisHolder>()
        {
            new AxisHolder{ axisValue_ = Axis.POV1DP },
            new AxisHolder{ axisValue_ = Axis.POV2 },
            new AxisHolder{ axisValue_ = Axis.POV3 },
            new AxisHolder{ axisValue_ = Axis.POV4 },
        };

        /// <summary>
        /// Each pair axis with the two single axes it combines; GetPairList and GetInitialPairList
        /// keep only those whose pair_ shares a bit with the XINPUT or DINPUT mask.
        /// </summary>
        readonly List<AxisPair> pairList_ = new List<AxisPair>()
        {
            new() { pair_ = Axis.XY, x_ = Axis.X, y_ = Axis.Y },
            new() { pair_ = Axis.ROT, x_ = Axis.RX, y_ = Axis.RY },
        };

        /// <summary>
        /// Directions for the axes that get two entries each in the constructor.
        /// </summary>
        readonly List<AxisHolder> dir2List_ = new List<AxisHolder>(){
            new AxisHolder{ dirValue_ = Dir.Dir4Bit },
            new AxisHolder{ dirValue_ = Dir.M },
        };

        /// <summary>
        /// dir4List_ and dir8List_ are walked by the same index in the constructor, so the two must
        /// stay the same length; entry i of this list is emitted right before entry i of dir8List_.
        /// </summary>
        readonly List<AxisHolder> dir4List_ = new List<AxisHolder>(){
            new AxisHolder{ dirValue_ = Dir.Over2 },
            new AxisHolder{ dirValue_ = Dir.R },
            new AxisHolder{ dirValue_ = Dir.D },
            new AxisHolder{ dirValue_ = Dir.L },
        };
        readonly List<AxisHolder> dir8List_ = new List<AxisHolder>()
        {
            new AxisHolder{ dirValue_ = Dir.Bits },
            new AxisHolder{ dirValue_ = Dir.DR },
            new AxisHolder{ dirValue_ = Dir.DL },
            new AxisHolder{ dirValue_ = Dir.UL },
        };

        /// <summary>
        /// Lookups by DirSelection use FirstOrDefault, so for Dir8, which appears twice, the plain
        /// Dir8 row wins over Dir8Custom. The Mask row stands for an unknown selection and is left
        /// out of GetDirSelectionList. Rows that set no DegX_ or DegDia_ keep DirData's defaults of
        /// 90 and 45.
        /// </summary>
        readonly List<DirData> dirSelList_ = new List<DirData>
        {
            new() { dirSelection_ = DirSelection.Mask, name_ = "DirUnknown", iconizeName_ = "[DirUnknown]" },
            new() { dirSelection_ = DirSelection.DirNone, name_ = "DirNone", iconizeName_ = "[Pair8None]" },
            new() { dirSelection_ = DirSelection.Dir8, name_ = "Dir8", iconizeName_ = "[Pair8Dir8]", dir8_ = true, DegX_ = 90, DegDia_ = 45, DegOfs_ = 0 },
            new() { dirSelection_ = DirSelection.Dir8, name_ = "Dir8Custom", iconizeName_ = "[Pair8Dir8Custom]", dir8_ = true, custom_ = true },
            new() { dirSelection_ = DirSelection.Dir4, name_ = "Dir4", iconizeName_ = "[Pair8Dir4]", dir8_ = true, DegX_ = 90, DegDia_ = 0 },
            new() { dirSelection_ = DirSelection.Dir4BigX, name_ = "Dir4BigX", iconizeName_ = "[Pair8Dir4BigX]", dir8_ = true, DegX_ = 135, DegDia_ = 0 },
            new() { dirSelection_ = DirSelection.Dir4BigY, name_ = "Dir4BigY", iconizeName_ = "[Pair8Dir4BigY]", dir8_ = true, DegX_ = 45, DegDia_ = 0 },
            new() { dirSelection_ = DirSelection.Dir4Custom, name_ = "Dir4Custom", iconizeName_ = "[Pair8Dir4Custom]", dir8_ = true, custom_ = true, DegX_ = 90, DegDia_ = 0 },
            new() { dirSelection_ = DirSelection.Dia4, name_ = "Dia4", iconizeName_ = "[Pair8Dia4]", dir8_ = true, dia4only_ = true, DegX_ = 90, DegDia_ = 0 },
            new() { dirSelection_ = DirSelection.Dia4BigX, name_ = "Dia4BigX", iconizeName_ = "[Pair8Dia4BigX]", dir8_ = true, dia4only_ = true, DegX_ = 135 },
            new() { dirSelection_ = DirSelection.Dia4BigY, name_ = "Dia4BigY", iconizeName_ = "[Pair8Dia4BigY]", dir8_ = true, dia4only_ = true, DegX_ = 45 },
            new() { dirSelection_ = DirSelection.Dia4Custom, name_ = "Dia4Custom", iconizeName_ = "[Pair8Dia4Custom]", dir8_ = true, dia4only_ = true, custom_ = true },
        };

        readonly List<ButtonHolder> buttonList_ = new List<ButtonHolder>();
        readonly List<VrtBtnHolder> vrtBtnList_ = new List<VrtBtnHolder>();

        /// <summary>
        /// Ranks each axis; the rank 1 is never used, and any axis not listed gets 100, above every
        /// listed rank.
        /// </summary>
        public static int AxisWeight(Axis axis)
        {
            return axis switch
            {
                Axis.X => 0,
                Axis.Y => 2,
                Axis.XY => 3,
                Axis.Z => 4,
                Axis.RX => 5,
                Axis.RY => 6,
                Axis.ROT => 7,
                Axis.RZ => 8,
                Axis.S1TL => 9,
                Axis.S2TR => 10,
                Axis.POV1DP => 11,
                Axis.POV2 => 12,
                Axis.POV3 => 13,
                Axis.POV4 => 14,
                _ => 100,
            };
        }

        /// <summary>
        /// Same ranking scheme for directions: 1 is skipped and unlisted values get 100.
        /// </summary>
        public static int DirWeight(Dir dir)
        {
            return dir switch
            {
                Dir.Dir4Bit => 0,
                Dir.M => 2,
                Dir.Over2 => 3,
                Dir.Bits => 4,
                Dir.R => 5,
                Dir.DR => 6,
                Dir.D => 7,
                Dir.DL => 8,
                Dir.L => 9,
                Dir.UL => 10,
                _ => 100,
            };
        }

        /// <summary>
        /// Fills buttonList_, vrtBtnList_ and joyFuncList_; the resulting order_ values run 0 to 63
        /// for axes, 64 to 87 for buttons and 88 to 111 for virtual buttons.
        /// </summary>
        public AxisButton()
        {
            // Button values are (i + 1) shifted left 16, so the 24 entries run from 1 << 16 up to
            // 24 << 16.
            for (int i = 0; i < 24; i++)
            {
                ButtonHolder b = new()
                {
                    button_ = (Button)((i + 1) << 16),
                };
                buttonList_.Add(b);
            }

            // Virtual buttons use a shift of 24, running from 1 << 24 up to 24 << 24.
            for (int i = 0; i < 24; i++)
            {
                VrtBtnHolder vb = new()
                {
                    vrtBtn_ = (VrtBtn)((i + 1) << 24),
                };
                vrtBtnList_.Add(vb);
            }

            joyFuncList_ = new List<FuncData>();
            FuncData func = null;

            int order = 0;
            foreach (var item in axisList_)
            {
                Axis axis = item.axisValue_;
                // The six listed axes get eight entries each, four with dir_ 4 and four with dir_
                // 8, interleaved. The other eight axes get two dir_ 2 entries each, giving 6 × 8 +
                // 8 × 2 = 64 axis entries.
                switch (axis)
                {
                    case Axis.POV2:
                    case Axis.POV3:
                    case Axis.POV4:
                    case Axis.XY:
                    case Axis.ROT:
                    case Axis.POV1DP:
                        for (int i = 0; i < dir4List_.Count; i++)
                        {
                            func = new()
                            {
                                order_ = order,
                                dir_ = 4
                            };
                            func.assign_.axis_ = item.axisValue_;
                            func.assign_.dir_ = dir4List_[i].dirValue_;
                            joyFuncList_.Add(func);
                            order++;

                            func = new()
                            {
                                order_ = order,
                                dir_ = 8
                            };
                            func.assign_.axis_ = item.axisValue_;
                            func.assign_.dir_ = dir8List_[i].dirValue_;
                            joyFuncList_.Add(func);
                            order++;
                        }
                        break;
                    default:
                        foreach (AxisHolder dir in dir2List_)
                        {
                            func = new() { order_ = order, dir_ = 2 };
                            func.assign_.axis_ = item.axisValue_;
                            func.assign_.dir_ = dir.dirValue_;
                            joyFuncList_.Add(func);
                            order++;
                        }
                        break;
                }
            }

            // ボタン登録
            foreach (var item in buttonList_)
            {
                // Button and virtual entries set only btn_ or vrt_ and use dir_ 0, which is how
                // GetFuncList tells them apart from axis entries.
                func = new() { order_ = order };
                func.assign_.btn_ = item.button_;
                func.dir_ = 0;
                joyFuncList_.Add(func);
                order++;
            }

            // 仮想キー登録
            foreach (var item in vrtBtnList_)
            {
                func = new() { order_ = order };
                func.assign_.vrt_ = item.vrtBtn_;
                func.dir_ = 0;
                joyFuncList_.Add(func);
                order++;
            }
        }

        /// <summary>
        /// Returns a new list; with xinput true only the pairs carrying the XINPUT bit remain.
        /// </summary>
        public List<AxisPair> GetPairList(bool xinput)
        {
            Axis mask = xinput ? Axis.XINPUT : Axis.DINPUT;
            return pairList_.Where(x => (x.pair_ & mask) != 0).ToList();
        }

        public List<AxisHolder> GetAxisList()
        {
            // Keeps axes whose value, masked with 0xff0, lies between 0x010 and 0x080 inclusive.
            // This overload takes no arguments and is separate from the five-flag GetAxisList.
            return axisList_.Where(x => ((int)x.axisValue_ & 0xff0) >= 0x010
                                     && ((int)x.axisValue_ & 0xff0) <= 0x080).ToList();
        }
        public uint FindPairAxis(string name)
        {
            // Find returns null when no pair name matches, and reading pair_ from that null
            // throws; the catch turns this into 0.
            try
            {
                return (uint)pairList_.Find(x => AxisHolder.ConvAxisName(x.pair_) == name).pair_;
            } catch
            {

            }
            return 0;
        }

        public string FindAxis(uint axis)
        {
            // As in FindPairAxis, a missing axis makes Find return null, and the catch returns
            // null instead of throwing.
            try
            {
                return axisList_.Find(x => (uint)x.axisValue_ == axis).axisName_;
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Takes the axis entries for the chosen input mode, including POV2 to POV4 and buttons. It
        /// leaves out pair axes, POV eight-way entries and virtual buttons, and starts each
        /// assignment equal to its original.
        /// </summary>
        public List<DataAssignFunc> GetInitialFuncList(bool xinput)
        {
            var list = new List<DataAssignFunc>();
            var funcList = GetFuncList(xinput, !xinput, true, false, false, false, true, true, false);
            DataAssignFunc data = null;
            foreach(var func in funcList)
            {
                data = new DataAssignFunc();
                data.original_.raw_ = data.assign_.raw_ = func.assign_.raw_;
                list.Add(data);
            }
            return list;
        }

        /// <summary>
        /// Uses the DINPUT view without POV2 to POV4 and remaps each raw value: original_ keeps the
        /// source value while assign_ gets the mapped one.
        /// </summary>
        public List<DataAssignFunc> GetASXInputFuncList()
        {
            var list = new List<DataAssignFunc>();
            var funcList = GetFuncList(false, true, true, false, false, false, false, true, false);
            DataAssignFunc data = null;
            foreach (var func in funcList)
            {
                data = new DataAssignFunc();
                data.original_.raw_ = func.assign_.raw_;
                // The first three values rotate: 0x00010000 goes to 0x00020000, that goes to
                // 0x00030000, and that goes back. The second group moves each value two places
                // along the ring c071, c081, 70000, 80000, 90000, A0000, B0000, C0000. The third
                // group swaps each 0x0000c0.. value with its 0x000040.. partner. Any other value
                // is copied unchanged.
                switch (func.assign_.raw_)
                {
                    // a
                    case 0x00010000:
                        data.assign_.raw_ = 0x00020000;
                        break;
                    case 0x00020000:
                        data.assign_.raw_ = 0x00030000;
                        break;
                    case 0x00030000:
                        data.assign_.raw_ = 0x00010000;
                        break;
                    // x
                    case 0x0000c071:
                        data.assign_.raw_ = 0x00070000;
                        break;
                    case 0x0000c081:
                        data.assign_.raw_ = 0x00080000;
                        break;
                    case 0x00070000:
                        data.assign_.raw_ = 0x00090000;
                        break;
                    case 0x00080000:
                        data.assign_.raw_ = 0x000A0000;
                        break;
                    case 0x00090000:
                        data.assign_.raw_ = 0x000B0000;
                        break;
                    case 0x000A0000:
                        data.assign_.raw_ = 0x000C0000;
                        break;
                    case 0x000B0000:
                        data.assign_.raw_ = 0x0000c071;
                        break;
                    case 0x000C0000:
                        data.assign_.raw_ = 0x0000c081;
                        break;
                    // y
                    case 0x0000c041:
                        data.assign_.raw_ = 0x00004031;
                        break;
                    case 0x0000c042:
                        data.assign_.raw_ = 0x00004032;
                        break;
                    case 0x0000c051:
                        data.assign_.raw_ = 0x00004061;
                        break;
                    case 0x0000c052:
                        data.assign_.raw_ = 0x00004062;
                        break;
                    case 0x00004031:
                        data.assign_.raw_ = 0x0000c041;
                        break;
                    case 0x00004032:
                        data.assign_.raw_ = 0x0000c042;
                        break;
                    case 0x00004061:
                        data.assign_.raw_ = 0x0000c051;
                        break;
                    case 0x00004062:
                        data.assign_.raw_ = 0x0000c052;
                        break;
                    default:
                        data.assign_.raw_ = func.assign_.raw_;
                        break;
                }
                list.Add(data);
            }
            return list;
        }
        /// <summary>
        /// Builds a fresh DataAssginPair for each pair in the chosen input mode, copying the pair
        /// and its two component axes.
        /// </summary>
        public List<DataAssginPair> GetInitialPairList(bool xinput)
        {
            var mask = xinput ? Axis.XINPUT : Axis.DINPUT;
            var list = new List<DataAssginPair>();
            DataAssginPair data = null;
            foreach (var x in pairList_)
            {
                if (((x.pair_ & mask) != 0))
                {
                    data = new DataAssginPair();
                    data.pair_.axisValue_ = x.pair_;
                    data.x_.axisValue_ = x.x_;
                    data.y_.axisValue_ = x.y_;
                    list.Add(data);
                }
            }
            return list;
        }
        /// <summary>
        /// Only button entries have a nonzero btn_, so this returns the 24 button values in
        /// constructor order.
        /// </summary>
        public List<Button> GetButtonList()
        {
            return joyFuncList_.Where(x => (uint)x.assign_.btn_ != 0).Select(x => x.assign_.btn_).ToList();
        }

        /// <summary>
        /// Returns axis entries only, using the DINPUT mask whenever xinput is false.
        /// </summary>
        public List<FuncData> GetAxisList(bool xinput, bool pair8, bool diagonal4, bool povDir8, bool pov234)
        {
            return GetFuncList(xinput, !xinput, true, pair8, diagonal4, povDir8, pov234, btn: false, virt: false);
        }

        /// <summary>
        /// Returns axis entries plus buttons, without pair axes, POV eight-way entries, POV2 to
        /// POV4 or virtual buttons.
        /// </summary>
        public List<FuncData> GetFuncList(bool xinput)
        {
            return GetFuncList(xinput, !xinput, true, false, false, false, false, true, false);
        }

        /// <summary>
        /// Walks joyFuncList_ once and keeps entries in their stored order. An axis entry that
        /// fails a filter is skipped and never considered as a button. The returned list holds the
        /// same FuncData objects as joyFuncList_.
        /// </summary>
        public List<FuncData> GetFuncList(bool xinput, bool dinput, bool axis, bool pairDir8, bool diagonal4, bool povDir8, bool pov234, bool btn, bool virt)
        {
            if (joyFuncList_ == null)
            {
                return null;
            }

            var funcList = new List<FuncData>();
            // With both xinput and dinput false the mask is 0, so no axis entry passes.
            var mask = (xinput ? Axis.XINPUT : 0) | (dinput ? Axis.DINPUT : 0);
            foreach (FuncData func in joyFuncList_)
            {
                if (axis && func.assign_.axis_ != 0)
                {
                    if ((func.assign_.axis_ & mask) != 0)
                    {
                        // In XInput mode the M direction of the S1TL and S2TR axes is dropped;
                        // their Dir4Bit entries stay.
                        if (xinput &&
                            ((func.assign_.axis_ == Axis.S1TL ||
                              func.assign_.axis_ == Axis.S2TR) &&
                              func.assign_.dir_ == Dir.M))
                        {
                            continue;
                        }
                        switch (func.assign_.axis_)
                        {
                            case Axis.XY:
                            case Axis.ROT:
                                // Pair axes need pairDir8. With diagonal4 also set, Over2, R, D
                                // and L are dropped, leaving only the dir_ 8 entries Bits, DR, DL
                                // and UL.
                                if (pairDir8 == false)
                                {
                                    continue;
                                }
                                else if (diagonal4)
                                {
                                    if (func.assign_.dir_ == Dir.Over2 ||
                                        func.assign_.dir_ == Dir.D ||
                                        func.assign_.dir_ == Dir.L)
                                    {
                                        continue;
                                    }
                                    else if (func.assign_.dir_ == Dir.R)
                                    {
                                        continue;
                                    }
                                }
                                break;
                            // S1S2 is dropped in XInput mode or when pairDir8 is off.
                            case Axis.S1S2:
                                if (xinput)
                                {
                                    continue;
                                }
                                else if (pairDir8 == false)
                                {
                                    continue;
                                }
                                break;
                            case Axis.POV1DP:
                                // POV1DP always keeps its four dir_ 4 entries, and keeps its dir_
                                // 8 entries only with povDir8.
                                if (povDir8 == false && func.dir_ == 8)
                                {
                                    continue;
                                }
                                break;
                            case Axis.POV2:
                            case Axis.POV3:
                            case Axis.POV4:
                                // POV2 to POV4 need DInput mode and pov234, and their dir_ 8
                                // entries also need povDir8.
                                if (xinput || pov234 == false || (povDir8 == false && func.dir_ == 8))
                                {
                                    continue;
                                }
                                break;
                        }
                        FuncData data = new(func);
                        funcList.Add(func);
                    }
                }
                else if ((btn && ((uint)func.assign_.btn_ != 0))
                      || (virt && ((uint)func.assign_.vrt_ != 0)))
                {
                    FuncData data = new(func);
                    funcList.Add(func);
                }
            }
            return funcList;
        }

        /// <summary>
        /// The Mask row is always removed, and with custom false the rows flagged custom_ are
        /// removed too. That gives eleven rows with custom true and eight otherwise.
        /// </summary>
        public List<DirData> GetDirSelectionList(bool custom)
        {
            var list = dirSelList_.Where(d => d.dirSelection_ != DirSelection.Mask && (custom ? true : (custom == false && !d.custom_)));
            if (list != null)
            {
                return list.ToList();
            }
            return null;
        }

        /// <summary>
        /// Returns the first matching row's icon name, so Dir8 yields "[Pair8Dir8]"; a selection
        /// with no row yields an empty string.
        /// </summary>
        public string GetDirSelectionIconizedName(DirSelection dir)
        {
            var entry = dirSelList_.FirstOrDefault(d => d.dirSelection_ == dir);
            if (entry != null)
            {
                return entry.iconizeName_;
            }
            return "";
        }

        /// <summary>
        /// Matches the first row whose icon name occurs anywhere in the text. Each name includes
        /// its closing bracket, so "[Pair8Dir8Custom]" does not match "[Pair8Dir8]" but does match
        /// the Dir8Custom row, whose selection is Dir8. Empty text or no match gives Mask.
        /// </summary>
        public DirSelection FindDirSelectionIconizedName(string IconizedName)
        {
            if (!StringExtension.IsEmpty(IconizedName))
            {
                var entry = dirSelList_.FirstOrDefault(d => IconizedName.Contains(d.iconizeName_));
                if (entry != null)
                {
                    return entry.dirSelection_;
                }
            }
            return DirSelection.Mask;
        }


        /// <summary>
        /// Mask means no explicit choice, so a default is picked from the flags: Dia4 with pair8
        /// and diagonal4, Dir8 with pair8 alone, and DirNone otherwise. Asking for Dir8 returns the
        /// plain row, never Dir8Custom; any other value gives null if no row matches.
        /// </summary>
        public DirData GetDirSelection(DirSelection dirSel, bool pair8 = false, bool diagonal4 = false)
        {
            if (dirSel == DirSelection.Mask)
            {
                if (pair8)
                {
                    if (diagonal4)
                    {
                        return dirSelList_.FirstOrDefault(s => s.dirSelection_ == DirSelection.Dia4);
                    }
                    else
                    {
                        return dirSelList_.FirstOrDefault(s => s.dirSelection_ == DirSelection.Dir8);
                    }
                }
                else
                {
                    return dirSelList_.FirstOrDefault(s => s.dirSelection_ == DirSelection.DirNone);
                }
            }
            else
            {
                return dirSelList_.FirstOrDefault(s => s.dirSelection_ == dirSel);
            }
        }

    }
}
