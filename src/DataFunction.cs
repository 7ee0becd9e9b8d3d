/*
 * Holds one configured function as XML-serialized holder objects whose packed raw_ values carry
 * the settings, together with a launch code and a label, and turns them into a bracketed tag
 * string for display. The copy constructor and CopyData move the raw_ values across field by
 * field, while ClearFunction and ClearKeys set them to zero. ToString builds the display text. It
 * calls KeyToSting or MouseToSting for each of the three data steps and reads the owning DataPage
 * and its DataProfile through xmlParent_ to name page or launch targets. UpdateOutFunction hands
 * the object to its parent page.
 */
using System;
using System.Xml.Serialization;
using System.Linq;
using XmlSerializableEx;

namespace LLJoyGUI
{
    public class DataFunction : XmlSerializableEx.XmlTree
    {
        [XmlElement("Assign")] public AssignHolder assign_ { get; set; } = new AssignHolder();
        [XmlElement("Func")] public FuncHolder func_ { get; set; } = new FuncHolder();
        [XmlElement("Combination")] public CmbSftHolder cmb_ { get; set; } = new CmbSftHolder();
        /// <summary>
        /// Data1 to Data3 hold the key or mouse content of steps one, two and three; ToString shows
        /// steps two and three only when their condition tags are set.
        /// </summary>
        [XmlElement("Data1")] public KeyMseHolder data1_ { get; set; } = new KeyMseHolder();
        [XmlElement("Data2")] public KeyMseHolder data2_ { get; set; } = new KeyMseHolder();
        [XmlElement("Data3")] public KeyMseHolder data3_ { get; set; } = new KeyMseHolder();
        /// <summary>
        /// Cursor position shown by ToString for mouse functions that have absolute_ set; the XML
        /// element is named Pos1.
        /// </summary>
        [XmlElement("Pos1")] public MsePosHolder pos_ { get; set; } = new MsePosHolder();
        /// <summary>
        /// Launch code that ToString resolves through DataRoot.root_.FindLaunchCode when the shift
        /// action is Mask.
        /// </summary>
        [XmlElement("Launch")] public uint launch_;
        [XmlElement("Time")] public TimeHolder time_ { get; set; } = new TimeHolder();
        /// <summary>
        /// Free text label; ClearFunction sets it to an empty string, not null.
        /// </summary>
        [XmlElement("Label")] public string label_;

        public DataFunction()
        {
        }

        /// <summary>
        /// Copies every raw_ value, including assign_, into the holders this object already
        /// created, so the two instances share no holder objects.
        /// </summary>
        public DataFunction(DataFunction o)
        {
            assign_.raw_ = o.assign_.raw_;
            func_.raw_ = o.func_.raw_;
            cmb_.raw_ = o.cmb_.raw_;
            data1_.raw_ = o.data1_.raw_;
            data2_.raw_ = o.data2_.raw_;
            data3_.raw_ = o.data3_.raw_;
            pos_.raw_ = o.pos_.raw_;
            launch_ = o.launch_;
            time_.raw_ = o.time_.raw_;
            label_ = o.label_;
        }

        /// <summary>
        /// Same transfer as the copy constructor except assign_, so the target keeps its own
        /// assignment while taking over function, keys, position, launch code, time and label.
        /// </summary>
        public void CopyData(DataFunction o)
        {
            func_.raw_ = o.func_.raw_;
            cmb_.raw_ = o.cmb_.raw_;
            data1_.raw_ = o.data1_.raw_;
            data2_.raw_ = o.data2_.raw_;
            data3_.raw_ = o.data3_.raw_;
            pos_.raw_ = o.pos_.raw_;
            launch_ = o.launch_;
            time_.raw_ = o.time_.raw_;
            label_ = o.label_;
        }

        /// <summary>
        /// Zeroes the three data steps and the position but leaves function, combination, time,
        /// launch code and label as they are.
        /// </summary>
        public void ClearKeys()
        {
            data1_.raw_ = 0;
            data2_.raw_ = 0;
            data3_.raw_ = 0;
            pos_.raw_ = 0;
        }

        /// <summary>
        /// Resets everything except assign_; the keys are cleared last through ClearKeys.
        /// </summary>
        public void ClearFunction()
        {
            func_.raw_ = 0;
            cmb_.raw_ = 0;
            time_.raw_ = 0;
            launch_ = 0;
            label_ = "";
            ClearKeys();
        }

        /// <summary>
        /// Returns false when there is no parent, otherwise the parent page's result; the cast
        /// throws InvalidCastException if the parent is some other XmlTree type.
        /// </summary>
        public bool UpdateOutFunction()
        {
            DataPage parent = (DataPage)xmlParent_;
            if (parent == null)
            {
                return false;
            }
            return parent.UpdateOutFunction(this);
        }

        public uint GetLaunch()
        {
            return launch_;
        }

        public string GetLabel()
        {
            return label_;
        }

        /// <summary>
        /// Builds a list of up to four key names and skips zero codes. Each nonzero code is
        /// formatted as two uppercase hex digits and looked up in the resource table, so a key of
        /// 27 is looked up as "1B".
        /// </summary>
        public string KeyToSting(KeyMseHolder data)
        {
            string output = "";
            string keyName;
            if (data.key1_ != 0)
            {
                keyName = DataRoot.resource_.GetKey(data.key1_.ToString("X2"));
                // The names "[", "]" and "\" get a leading backslash and no trailing space, which
                // keeps them apart from the bracketed tags; a key named A followed by [ yields "A
                // \[".
                output += ((keyName == "[" || keyName == "]" || keyName == "\\") ? ("\\" + keyName) : (keyName + " "));
            }
            if (data.key2_ != 0)
            {
                keyName = DataRoot.resource_.GetKey(data.key2_.ToString("X2"));
                output += ((keyName == "[" || keyName == "]" || keyName == "\\") ? ("\\" + keyName) : (keyName + " "));
            }
            if (data.key3_ != 0)
            {
                keyName = DataRoot.resource_.GetKey(data.key3_.ToString("X2"));
                output += ((keyName == "[" || keyName == "]" || keyName == "\\") ? ("\\" + keyName) : (keyName + " "));
            }
            if (data.key4_ != 0)
            {
                keyName = DataRoot.resource_.GetKey(data.key4_.ToString("X2"));
                output += ((keyName == "[" || keyName == "]" || keyName == "\\") ? ("\\" + keyName) : (keyName + " "));
            }
            return output;
        }

        /// <summary>
        /// Button tags appear only when click_ is nonzero, always in the order L, M, R, 4, 5; the
        /// speed and wheel parts are added independently of the buttons.
        /// </summary>
        public string MouseToSting(FuncHolder func, KeyMseHolder data, MsePosHolder pos)
        {
            string output = "";
            if (data.click_ != 0)
            {
                if (data.leftButton_ == true)
                {
                    output += "[MouseButtonL]";
                }
                if (data.middleButton_ == true)
                {
                    output += "[MouseButtonM]";
                }
                if (data.rightButton_ == true)
                {
                    output += "[MouseButtonR]";
                }
                if (data.button4_ == true)
                {
                    output += "[MouseButton4]";
                }
                if (data.button5_ == true)
                {
                    output += "[MouseButton5]";
                }
            }
            if (data.spdX_ != 0 || data.spdY_ != 0)
            {
                // With keepRect_ false the exact speeds are shown under [Cursor]; with keepRect_
                // true they appear under [Inside], and if rangeMove_ is also set only the sign of
                // each axis is shown.
                if (data.keepRect_ == false)
                {
                    output += ("[Cursor](" + data.spdX_.ToString() + "," + data.spdY_.ToString() + ")");
                    output += (" ");
                }
                else
                {
                    if (data.rangeMove_ == false)
                    {
                        output += ("[Inside](" + data.spdX_.ToString() + "," + data.spdY_.ToString() + ")");
                        output += (" ");
                    }
                    else
                    {
                        output += ("[Inside][Range]" + (data.spdX_ > 0 ? "X+" : (data.spdX_ < 0 ? ("X-") : (""))) + (data.spdY_ > 0 ? "Y+" : (data.spdY_ < 0 ? ("Y-") : (""))) + (" "));
                    }
                }
            }
            if (data.wheelX_ != 0 || data.wheelY_ != 0)
            {
                output += ("[Wheel](" + data.wheelX_.ToString() + "," + data.wheelY_.ToString() + ")  ");
            }
            return output;
        }

        /// <summary>
        /// Delegates to DataRoot.Iconize; callers in this file use the out value whatever flag is
        /// returned.
        /// </summary>
        public bool Iconize(string original, out string iconize)
        {
            return DataRoot.Iconize(original, out iconize);
        }

        /// <summary>
        /// Builds the text in a fixed order: assignment, action tag, wait time, then, for any
        /// action other than None, the step tags, the shift target, the content of each step and
        /// the after-behaviour tag.
        /// </summary>
        public override string ToString()
        {
            string output = "";
            string shift = "";
            string iconize;
            if (assign_.raw_ != 0)
            {
                if (Iconize(assign_.ToString(), out iconize) == true)
                {
                    output += iconize + "=";
                }
                else
                {
                    output += iconize + "=";
                }
            }
            // None and any value other than Key and Bits show as [Clear] here; for values other
            // than None, the later switch also appends actionName_.
            switch (func_.action_)
            {
                case FuncAction.Key: output += "[Keyboard]"; break;
                case FuncAction.Bits: output += "[Mouse]"; break;
                default: output += "[Clear]"; break;
            }
            if (time_.time1_ != 0)
            {
                output += "[Wait]" + time_.time1_.ToString() + " ";
            }
            if (func_.action_ != FuncAction.None)
            {
                // s1t, s2t and s3t collect the condition tags placed in front of steps one, two
                // and three. Time, level and combination tags only reach steps two and three,
                // while toggle tags also reach step one.
                string s1t = "";
                string s2t = "";
                string s3t = "";
                if (func_.before_ == true)
                {
                    // Time tags are left out when a toggle is set, because the time setting then
                    // changes the toggle mark from [Toggle] to [Clicks].
                    if (func_.beforeUseToggle_ == FuncToggle.None)
                    {
                        switch (func_.beforeUseTime_)
                        {
                            case FuncTime.Time1: s2t += "[Time]"; break;
                            // Mask puts the tag in front of both step two and step three;
                            // threshold, combination and toggle follow the same pattern.
                            case FuncTime.Mask: s2t += "[Time]"; s3t += "[Time]"; break;
                        }
                    }
                    switch (func_.beforeUseThreshold_)
                    {
                        case FuncThreshold.Threshold1: s2t += "[Level]"; break;
                        case FuncThreshold.Mask: s2t += "[Level]"; s3t += "[Level]"; break;
                    }
                    string button1 = cmb_.btn1Name_;
                    string button2 = cmb_.btn2Name_;
                    switch (func_.beforeUseCombi_)
                    {
                        case FuncCombi.Combi1: Iconize(button1, out iconize); s2t += "[Combi]" + iconize + " "; break;
                        case FuncCombi.Mask: Iconize(button1, out iconize); s2t += "[Combi]" + iconize + " "; Iconize(button2, out iconize); s3t += "[Combi]" + iconize + " "; break;
                    }
                    if (func_.beforeUseToggle_ != FuncToggle.None)
                    {
                        string mark = (func_.beforeUseTime_ == FuncTime.None) ? "[Toggle]" : "[Clicks]";
                        switch (func_.beforeUseToggle_)
                        {
                            case FuncToggle.Toggle1: s1t += mark; s2t += mark; break;
                            case FuncToggle.Mask: s1t += mark; s2t += mark; s3t += mark; break;
                        }
                    }
                }
                // Page and profile come from the parent chain; either stays null when a link is
                // missing, which leads to [Unknown] in the shift text.
                DataPage page = null;
                DataProfile profile = null;
                if (xmlParent_ != null)
                {
                    page = (DataPage)xmlParent_;
                    if (page != null && page.xmlParent_ != null)
                    {
                        profile = (DataProfile)page.xmlParent_;
                    }
                }
                switch (func_.shiftAction_)
                {
                    case FuncShiftAction.Button:
                        Iconize(cmb_.sftName_, out iconize);
                        shift = "[Change]" + (func_.shiftSound_ ? "[Sound]" : "") + iconize + " ";
                        break;
                    case FuncShiftAction.Page:
                        shift = "[PageShift]" + (func_.shiftSound_ ? "[Sound]" : "");
                        if (profile != null)
                        {
                            // cmb_.page_ is checked against the profile's page list, so -1 or any
                            // value at or past Count shows [Unknown].
                            shift += (cmb_.page_ >= 0 && cmb_.page_ < profile.page_.Count) ? profile.page_[cmb_.page_].name_ : "[Unknown]";
                        }
                        else
                        {
                            shift += "[Unknown]";
                        }
                        break;
                    case FuncShiftAction.Mask:
                        shift = "[Launch]" + (func_.shiftSound_ ? "[Sound]" : "");
                        // Without an exporting profile the process name is shown in brackets; when
                        // the profile exports and a porting profile exists, the name is shown
                        // without brackets.
                        if (profile == null || profile.exportProfile_ == false)
                        {
                            if (DataRoot.root_ != null)
                            {
                                DataProcess process = DataRoot.root_.FindLaunchCode(launch_);
                                shift += (process != null) ? ("[" + process.name_ + "]") : "[Unknown]";
                            }
                            else
                            {
                                shift += "[Unknown]";
                            }
                        }
                        else if (DataPortingProfile.portingProfile_ != null)
                        {
                            DataProcess process = DataRoot.root_.FindLaunchCode(launch_);
                            shift += (process != null) ? process.name_ : "[Unknown]";
                        }
                        else
                        {
                            shift += "[Unknown]";
                        }
                        break;
                }
                switch (func_.action_)
                {
                    case FuncAction.Key:
                        if (func_.stepUpSound_ == true)
                        {
                            output += "[Sound]";
                        }
                        // shiftStep_ picks which step shows the shift text instead of its keys:
                        // Step0 replaces step one, Step1 replaces step two and Mask replaces step
                        // three. With Step1, for example, step one shows s1t and the data1_ keys,
                        // and step two shows s2t followed by the shift text.
                        if (func_.shiftStep_ != FuncShiftStep.Step0)
                        {
                            if (data1_.raw_ != 0)
                            {
                                output += s1t + KeyToSting(data1_);
                            }
                        }
                        else
                        {
                            // When step one carries the shift, only the shift text is appended,
                            // without s1t, provided a toggle tag or shift text exists.
                            if (s1t.IsEmpty() == false || shift.IsEmpty() == false)
                            {
                                output += shift;
                            }
                        }
                        if (func_.shiftStep_ != FuncShiftStep.Step1)
                        {
                            // Steps two and three appear only when their tag string is nonempty,
                            // so a function without before-conditions shows only its first step.
                            if (data2_.raw_ != 0 && s2t.IsEmpty() == false)
                            {
                                output += s2t + KeyToSting(data2_);
                            }
                        }
                        else
                        {
                            if (s2t.IsEmpty() == false)
                            {
                                output += s2t + shift;
                            }
                        }
                        if (func_.shiftStep_ != FuncShiftStep.Mask)
                        {
                            if (data3_.raw_ != 0 && s3t.IsEmpty() == false)
                            {
                                output += s3t + KeyToSting(data3_);
                            }
                        }
                        else
                        {
                            if (s3t.IsEmpty() == false)
                            {
                                output += s3t + shift;
                            }
                        }
                        break;
                    case FuncAction.Bits:
                        if (func_.stepUpSound_ == true)
                        {
                            output += "[Sound]";
                        }
                        // Mouse output does not use shiftStep_ or the shift text; step one shows
                        // whenever data1_ is nonzero, and steps two and three need their tags, as
                        // for keys.
                        if (func_.multiply_ != 1)
                        {
                            output += "[Mag]" + func_.multiply_.ToString();
                        }
                        if (func_.absolute_ == true)
                        {
                            output += "[Absolute](" + pos_.posX_.ToString() + "," + pos_.posY_.ToString() + ")";
                        }
                        if (data1_.raw_ != 0)
                        {
                            output += s1t + MouseToSting(func_, data1_, pos_);
                        }
                        if (data2_.raw_ != 0 && s2t.IsEmpty() == false)
                        {
                            output += s2t + MouseToSting(func_, data2_, pos_);
                        }
                        if (data3_.raw_ != 0 && s3t.IsEmpty() == false)
                        {
                            output += s3t + MouseToSting(func_, data3_, pos_);
                        }
                        break;
                    default: output += func_.actionName_; break;
                }
                // The after-behaviour tag comes last; FuncAfter values without a case add nothing.
                switch (func_.after_)
                {
                    case FuncAfter.Repeat: output += "[Repeat]"; break;
                    case FuncAfter.Rapid: output += "[Rapid]"; break;
                    case FuncAfter.Delay: output += "[Delay]"; break;
                    case FuncAfter.Ahead: output += "[Ahead]"; break;
                    case FuncAfter.Duty: output += "[Duty]"; break;
                    case FuncAfter.Finally: output += "[Finally]"; break;
                    case FuncAfter.Lock: output += "[Lock]"; break;
                    case FuncAfter.RapidLock: output += "[RapidLock]"; break;
                    case FuncAfter.FinallyLock: output += "[FinallyLock]"; break;
                }
            }
            return output;
        }
    }
}
