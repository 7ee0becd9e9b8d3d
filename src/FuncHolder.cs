using System;
using System.Globalization;
using XmlSerializableEx;

namespace LLJoyGUI
{
    /// <summary>
    /// What a function does. None, From, Base and Step are the cleared state, which the key and
    /// the mouse page both take up; Key is a keyboard function and Bits a mouse function.
    /// </summary>
    public enum FuncAction
    {
        None = 0,
        From = 0,
        Base = 0,
        Step = 0,
        Key = 1,
        Bits = 2,
        Round = 3,
        Single2 = 4,
        Single4 = 5,
        Double2 = 6,
        Double4 = 7,
    }

    /// <summary>
    /// What happens after the keys are pressed.
    /// </summary>
    public enum FuncAfter
    {
        None = 0,
        Repeat,
        Rapid,
        Delay,
        Ahead,
        Duty,
        Finally,
        Lock,
        RapidLock,
        FinallyLock,
    }

    /// <summary>
    /// The step-up conditions below share one shape: None (False) unused, X1 for step 1 only and
    /// Mask for step 1 and step 2.
    /// </summary>
    public enum FuncTime { None = 0, False = 0, Time1 = 1, Mask = 3 }
    public enum FuncThreshold { None = 0, False = 0, Threshold1 = 1, Mask = 3 }
    public enum FuncCombi { None = 0, False = 0, Combi1 = 1, Mask = 3 }
    public enum FuncToggle { None = 0, False = 0, Toggle1 = 1, Mask = 3 }

    /// <summary>
    /// The step at which the shift action runs; Mask stands for step 2.
    /// </summary>
    public enum FuncShiftStep { None = 0, Step0 = 1, Step1 = 2, Mask = 3 }

    /// <summary>
    /// The shift action: change the shift button, change the page, or launch a process (Mask).
    /// </summary>
    public enum FuncShiftAction { None = 0, Button = 1, Page = 2, Mask = 3 }

    /// <summary>
    /// The settings of a function, packed into the raw_ word the runtime receives:
    /// bits 0-3 action_, 4-7 after_, 8-9 beforeUseTime_, 10-11 beforeUseThreshold_,
    /// 12-13 beforeUseCombi_, 14-15 beforeUseToggle_, 16-17 shiftStep_, 18-19 shiftAction_,
    /// bit 20 shiftSound_, 21 stepUpSound_, 22 absolute_, bits 23-24 multiply_ less one.
    /// Every None is 0, so a cleared function has raw_ 0 and a magnification of 1.
    /// </summary>
    public class FuncHolder : XmlSerializableElement
    {
        public uint raw_ { get; set; }

        public FuncAction action_
        {
            get { return (FuncAction)BitSet.GetBits(raw_, 4, 0); }
            set { raw_ = BitSet.SetBits(raw_, (uint)value, 4, 0); }
        }

        public string actionName_
        {
            get { return action_.ToString(); }
        }

        public FuncAfter after_
        {
            get { return (FuncAfter)BitSet.GetBits(raw_, 4, 4); }
            set { raw_ = BitSet.SetBits(raw_, (uint)value, 4, 4); }
        }

        /// <summary>
        /// True when any step-up condition is in use.
        /// </summary>
        public bool before_
        {
            get { return BitSet.GetBits(raw_, 8, 8) != 0; }
        }

        public FuncTime beforeUseTime_
        {
            get { return (FuncTime)BitSet.GetBits(raw_, 2, 8); }
            set { raw_ = BitSet.SetBits(raw_, (uint)value, 2, 8); }
        }

        public FuncThreshold beforeUseThreshold_
        {
            get { return (FuncThreshold)BitSet.GetBits(raw_, 2, 10); }
            set { raw_ = BitSet.SetBits(raw_, (uint)value, 2, 10); }
        }

        public FuncCombi beforeUseCombi_
        {
            get { return (FuncCombi)BitSet.GetBits(raw_, 2, 12); }
            set { raw_ = BitSet.SetBits(raw_, (uint)value, 2, 12); }
        }

        public FuncToggle beforeUseToggle_
        {
            get { return (FuncToggle)BitSet.GetBits(raw_, 2, 14); }
            set { raw_ = BitSet.SetBits(raw_, (uint)value, 2, 14); }
        }

        public FuncShiftStep shiftStep_
        {
            get { return (FuncShiftStep)BitSet.GetBits(raw_, 2, 16); }
            set { raw_ = BitSet.SetBits(raw_, (uint)value, 2, 16); }
        }

        public FuncShiftAction shiftAction_
        {
            get { return (FuncShiftAction)BitSet.GetBits(raw_, 2, 18); }
            set { raw_ = BitSet.SetBits(raw_, (uint)value, 2, 18); }
        }

        public bool shiftSound_
        {
            get { return BitSet.GetBits(raw_, 1, 20) != 0; }
            set { raw_ = BitSet.SetBits(raw_, (uint)(value ? 1 : 0), 1, 20); }
        }

        public bool stepUpSound_
        {
            get { return BitSet.GetBits(raw_, 1, 21) != 0; }
            set { raw_ = BitSet.SetBits(raw_, (uint)(value ? 1 : 0), 1, 21); }
        }

        public bool absolute_
        {
            get { return BitSet.GetBits(raw_, 1, 22) != 0; }
            set { raw_ = BitSet.SetBits(raw_, (uint)(value ? 1 : 0), 1, 22); }
        }

        /// <summary>
        /// Mouse magnification, 1 to 4.
        /// </summary>
        public long multiply_
        {
            get { return (long)BitSet.GetBits(raw_, 2, 23) + 1; }
            set { raw_ = BitSet.SetBits(raw_, (uint)(value - 1), 2, 23); }
        }

        /// <summary>
        /// The label key of a shift step in the language file.
        /// </summary>
        public static string ConvShiftStepName(FuncShiftStep step)
        {
            switch (step)
            {
                case FuncShiftStep.Step0: return "ShiftStep0";
                case FuncShiftStep.Step1: return "ShiftStep1";
                case FuncShiftStep.Mask: return "ShiftStep2";
                default: return "ShiftStepNone";
            }
        }

        /// <summary>
        /// The text is raw_ in hex without a prefix, as KeyMseHolder writes its values.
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
}
