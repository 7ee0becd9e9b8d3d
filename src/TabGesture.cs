/*
 * A tab's user control that stores the owning LLJoyForm, a shown flag and the selected profile,
 * page and function, and offers input callbacks for reports, status, axes, sliders, POV and
 * buttons. OnInit supplies the form that the callbacks read into a local.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LLJoyGUI
{
    public partial class TabGesture : UserControl
    {
        public LLJoyForm form_;

        private Boolean show_ = false;
        private DataProfile profile_;
        private DataPage page_;
        private DataFunction function_;
        private enum WINMSG
        {
            /// <summary>
            /// Win32 extended style that makes the window and its children paint bottom-to-top with
            /// double buffering, which reduces group box flicker.
            /// </summary>
            WS_EX_COMPOSITE = 0x02000000
        }
        // disebale flickering group box
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // OR keeps the extended styles the base class already set.
                createParams.ExStyle |= (int)WINMSG.WS_EX_COMPOSITE;
                return createParams;
            }
        }

        public TabGesture()
        {
            InitializeComponent();
            base.DoubleBuffered = true;
        }

        public void   OnInit(LLJoyForm form)
        {
            // A null form leaves form_ unchanged, so an earlier valid form stays in use.
            if(form == null)
            {
                return;
            }

            form_ = form;
        }
        public void OnShown()
        {
        }

        public void PageShow(Boolean show)
        {
            show_ = show;
        }

        public void Minimize()
        {
        }

        /// <summary>
        /// References are stored as given with no null check, so passing null clears that
        /// selection.
        /// </summary>
        public void ChangeFunction(DataProfile profile, DataPage page, DataFunction function)
        {
            profile_ = profile;
            page_ = page;
            function_ = function;
        }

        public void OnReport(String text)
        {
            LLJoyForm form = form_;
        }

        public void OnStatus(String text)
        {
            LLJoyForm form = form_;
        }

        public void OnXYZRot(Int32 index, Int32 x, Int32 y, Int32 z, Int32 rx, Int32 ry, Int32 rz, Int32 ax, Int32 ay, Int32 az, Int32 arx, Int32 ary, Int32 arz)
        {
            LLJoyForm form = form_;

        }

        public void OnSliderTrigger(Int32 index, Int32 sl, Int32 sr, Int32 asl, Int32 asr)
        {
            LLJoyForm form = form_;

        }

        public void OnPov(Int32 index, Int32 dir1, Int32 dir2, Int32 dir3, Int32 dir4)
        {
            LLJoyForm form = form_;

        }

        public void OnButton(Int32 index, UInt32 btn_bit, UInt32 virt_bit)
        {
            LLJoyForm form = form_;
        }
    }
}
