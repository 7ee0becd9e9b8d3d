/*
 * Provides the joystick adjustment tab. It edits one DataJoystick picked from
 * form_.data_.joystick_: logical number, dead zone, saturation, gain, XY and rotation degrees,
 * eight-direction axis pairs and function remapping. It also draws the live axis, hat and button
 * state passed in through the On… callbacks. OnInit must run first to store the form, load
 * localized labels and create the display bitmaps; OnShown then fills the joystick list, and
 * PageShow turns drawing on or off. Control events change a selection field or the joystick and
 * then call UpdateJoystick, which copies the joystick's values back into every control. The shared
 * update_ flag is held while code changes controls, so the change events this raises return early
 * instead of recursing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;

namespace LLJoyGUI {
    public class TabAdjust : UserControl {

        /// <summary>
        /// Owning form, stored by OnInit. OnShown, UpdateJoystick and most handlers dereference it
        /// without checking, so OnInit must run before the tab is shown or used.
        /// </summary>
        public LLJoyForm form_;

        /// <summary>
        /// Set by PageShow; OnPaint and the axis and slider callbacks draw only while it is true.
        /// </summary>
        bool show_;

        // Graph Bitmap
        Bitmap bmpXY_;
        Bitmap bmpROT_;
        Bitmap bmpPOV_;
        Bitmap bmpZ_;
        Bitmap bmpRZ_;
        Bitmap bmpS1TL_;
        Bitmap bmpS2TR_;
        /// <summary>
        /// Green marks the primary position cross and red the secondary cross that DrawCross
        /// receives as ax/ay; red is drawn first, so green lies on top when both coincide.
        /// </summary>
        Pen posPen_ = new Pen(Color.Green, 3);
        Pen accPen_ = new Pen(Color.Red, 3);
        /// <summary>
        /// Thin grey pen for the guide circle and centre lines of the circular displays.
        /// </summary>
        Pen hwPen_ = new Pen(Color.LightGray, 1);
        Pen swPen_ = new Pen(Color.LightCyan, 1);
        Color BtnOn_ = Color.Green;
        Color BtnOff_ = Color.White;

        // Real Joystick
        LLJResource resource_;
        /// <summary>
        /// Joystick being edited. It stays null until OnShown, ChangeJoyList or ChangeJoystick
        /// finds one, and most handlers return at once while it is null.
        /// </summary>
        DataJoystick joystick_;

        /// <summary>
        /// The three section names handed to LLJResource.SetLanguageSection in OnInit, before any
        /// labels or messages are looked up.
        /// </summary>
        const String label_ = "Adjust.Label";
        const String key_ = "Key";
        const String message_ = "Message";

        // Process
        bool update_;
        /// <summary>
        /// Set whenever the joystick or the joystick list changes. UpdateJoystick clears it after
        /// rebuilding the joystick combo, pair list and X/Y axis combos, and raises funcListChange_
        /// as well. It works with update_, the guard held while code writes to controls so that
        /// their change events return at once.
        /// </summary>
        bool change_;
        /// <summary>
        /// Requests that UpdateJoystick rebuild both function lists. It is raised by the change_
        /// path and by the XInput filter checkbox.
        /// </summary>
        bool funcListChange_;

        // control
        int selectedJoystick_ = -1;
        /// <summary>
        /// Index into listBoxPair; -1 means no choice yet, and UpdateJoystick turns it into 0 when
        /// the list has items.
        /// </summary>
        int selectedPair_ = -1;
        /// <summary>
        /// Index into listBoxAjustFunc, with the same -1 rule as selectedPair_. ChangeJoystick,
        /// OnJoystickIndexChanged and OnXInputChanged reset it to -1.
        /// </summary>
        int selectedAssign_ = -1;

        /// <summary>
        /// The 24 button indicators in order, so list position i matches bit i of the mask OnButton
        /// receives.
        /// </summary>
        List<Label> labels_;
        private Label labelAdjustRunJoystick;
        private GroupBox groupBoxAjustRange;
        private Label label36;
        private Label label35;
        private NumericUpDown numericUpDownAdjustSaturation;
        private Label labelAdjustSaturation;
        private Label labelAdjustDeadZone;
        private NumericUpDown numericUpDownAdjustDeadZone;
        private Button buttonAdjustUpdate;
        private ComboBox comboBoxAdjustJoystick;
        private GroupBox groupBoxAjustFunction;
        private Label labelAjustLogicalNumber;
        private ComboBox comboBoxAjustAssignNumber;
        private GroupBox groupBoxAdjustPair;
        private Label labelAdjustPair;
        private Label labelAdjustPairY;
        private Label labelAdjustPairX;
        private ImageListBox listBoxPair;
        private GroupBox groupBoxAdjustFunction;
        private ImageCheckedListBox checkedListBoxAdjustFunc;
        private CheckBox checkBoxAdjustXInput;
        private ImageListBox listBoxAjustFunc;
        private Label labelAdjustJoystick;
        private GroupBox groupBoxAdjustRunning;
        private Label labelAdjustBtn24;
        private Label labelAdjustBtn23;
        private Label labelAdjustBtn22;
        private Label labelAdjustBtn21;
        private Label labelAdjustBtn20;
        private Label labelAdjustBtn19;
        private Label labelAdjustBtn18;
        private Label labelAdjustBtn17;
        private Label labelAdjustBtn16;
        private Label labelAdjustBtn15;
        private Label labelAdjustBtn14;
        private Label labelAdjustBtn13;
        private Label labelAdjustBtn12;
        private Label labelAdjustBtn11;
        private Label labelAdjustBtn10;
        private Label labelAdjustBtn9;
        private Label labelAdjustBtn8;
        private Label labelAdjustBtn7;
        private Label labelAdjustBtn6;
        private Label labelAdjustBtn5;
        private Label labelAdjustBtn4;
        private Label labelAdjustBtn3;
        private Label labelAdjustBtn2;
        private Label labelAdjustBtn1;
        private Label labelAdjustRunButton;
        private PictureBox pictureBoxAdjustS2TR;
        private Label label7;
        private PictureBox pictureBoxAdjustS1TL;
        private Label label6;
        private PictureBox pictureBoxAdjustRZ;
        private Label label5;
        private Label label4;
        private PictureBox pictureBoxAdjustZ;
        private Label label3;
        private PictureBox pictureBoxAdjustPOV;
        private Label labelAdjustROTPair;
        private PictureBox pictureBoxAdjustROT;
        private Label labelAdjustRunXYPair;
        private PictureBox pictureBoxAdjustXY;
        private Button buttonAdjustReset;
        private Button buttonAdjustASXInput;
        private Label labelAdjImgAxis;
        private Label labelAdjImgButton;
        private Label labelAjdImgXY;
        private Label labelAjdImgROT;
        private Label labelAjdImgPOV;
        private Label labelAdjustFrom;
        private Label labelAdjustOriginal;
        private Label labelAdjustUsing;
        private Label label1;
        private Label labelAdjImageLLJoy;
        private ImageComboBox comboBoxAdjustPairX;
        private ImageComboBox comboBoxAdjustPairY;
        private Label labelAdjImagePairXY;
        private Label labelAdjImagePairY;
        private Label labelAdjImagePairX;
        private Label labelAdjFromXY;
        private GroupBox groupBoxAdjustNumber;
        private Label labelAjustPhysicalNumber;
        private Label labelAdjImageLogical;
        private Label labelAdjImagePhysical;
        private TextBox textBoxAjustOrigicalNumber;
        private Label label2;
        private Label label8;
        private Label label9;
        private Label label11;
        private NumericUpDown numericUpDownAdjustGain;
        private Label labelAdjustGain;
        private Label label10;
        private Label label12;
        private Label labelAdjustDegreeXYDeg;
        private NumericUpDown numericUpDownAdjustDegreeXY;
        private Label labelAdjustDegree;
        private Label label13;
        private Label label14;
        private Label labelAdjustDegreeROTDeg;
        private NumericUpDown numericUpDownAdjustDegreeRot;

        /// <summary>
        /// BeginUpdate and EndUpdate suspend layout when Disable returns true and resume it when
        /// Enable returns true, so nested calls can leave layout suspended until the matching outer
        /// call.
        /// </summary>
        SemaphoreEnabler paintSemaphore_ = new SemaphoreEnabler();

        /// <summary>
        /// Extended window style added in CreateParams; WS_EX_COMPOSITE makes Windows paint the
        /// control and its children bottom to top with double buffering.
        /// </summary>
        enum WINMSG : int {
            WS_EX_COMPOSITE = 0x2000000,
        }

        /// <summary>
        /// Wires the shared wheel handler to all five numeric boxes, so one wheel event moves each
        /// box by exactly one step.
        /// </summary>
        public TabAdjust() {
            InitializeComponent();

            //MouseWheel
            numericUpDownAdjustDeadZone.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustSaturation.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustGain.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustDegreeXY.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustDegreeRot.MouseWheel += OnNumericUpDownWheel;

            DoubleBuffered = true;
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITE to the window's extended style when the handle is created, which
        /// reduces flicker from the frequent live redraws.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= (int)WINMSG.WS_EX_COMPOSITE;
                return cp;
            }
        }

        public void BeginUpdate() {
            if (paintSemaphore_.Disable()) {
                SuspendLayout();
            }
        }

        public void EndUpdate() {
            if (paintSemaphore_.Enable()) {
                ResumeLayout();
            }
        }


        /// <summary>
        /// Base painting runs only while the page is shown and no refresh is in progress; otherwise
        /// the paint request is dropped.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            if ( show_ && !update_ ) {
                base.OnPaint(e);
            }
        }

        // 初期化
        public void OnInit(LLJoyForm form) {
            // A null form leaves the tab uninitialised: form_, resource_, the bitmaps and labels_
            // all stay null.
            if (form == null) return;
            form_ = form;

            resource_ = new LLJResource();
            // The section must be set before the GetLabel calls below, which fill each control's
            // text from the localized resource.
            resource_.SetLanguageSection(key_, label_, message_);

            resource_.GetLabel(labelAdjustJoystick);

            resource_.GetLabel(buttonAdjustUpdate);

            resource_.GetLabel(groupBoxAjustFunction);
            resource_.GetLabel(groupBoxAdjustNumber);
            resource_.GetLabel(labelAjustLogicalNumber);
            resource_.GetLabel(labelAjustPhysicalNumber);
            resource_.GetLabel(buttonAdjustReset);
            resource_.GetLabel(buttonAdjustASXInput);

            resource_.GetLabel(groupBoxAjustRange);
            resource_.GetLabel(labelAdjustDeadZone);
            resource_.GetLabel(labelAdjustSaturation);
            resource_.GetLabel(labelAdjustGain);
            resource_.GetLabel(labelAdjustDegree);
            resource_.GetLabel(labelAdjustDegreeXYDeg);
            resource_.GetLabel(labelAdjustDegreeROTDeg);

            resource_.GetLabel(groupBoxAdjustPair);
            resource_.GetLabel(labelAdjustPair);
            resource_.GetLabel(labelAdjustPairX);
            resource_.GetLabel(labelAdjustPairY);

            resource_.GetLabel(groupBoxAdjustFunction);
            resource_.GetLabel(checkBoxAdjustXInput);
            resource_.GetLabel(labelAdjustUsing);
            resource_.GetLabel(labelAdjustOriginal);

            resource_.GetLabel(groupBoxAdjustRunning);
            resource_.GetLabel(labelAdjustRunJoystick);
            resource_.GetLabel(labelAdjustRunButton);
            resource_.GetLabel(labelAdjustRunXYPair);
            resource_.GetLabel(labelAdjustROTPair);

            // DropDownList stops free typing, so SelectedIndex always names a listed entry or is
            // -1.
            comboBoxAdjustJoystick.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBoxAjustAssignNumber.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBoxAdjustPairX.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxAdjustPairY.DropDownStyle = ComboBoxStyle.DropDownList;

            // The box is read-only; the white background keeps it from looking disabled.
            textBoxAjustOrigicalNumber.BackColor = Color.White;

            // Each bitmap matches its picture box's size at this moment and is reused for every
            // later redraw of that box.
            bmpXY_ = AssignBitmap(pictureBoxAdjustXY);
            bmpROT_ = AssignBitmap(pictureBoxAdjustROT);
            bmpPOV_ = AssignBitmap(pictureBoxAdjustPOV);
            bmpZ_ = AssignBitmap(pictureBoxAdjustZ);
            bmpRZ_ = AssignBitmap(pictureBoxAdjustRZ);
            bmpS1TL_ = AssignBitmap(pictureBoxAdjustS1TL);
            bmpS2TR_ = AssignBitmap(pictureBoxAdjustS2TR);

            // Order must match the bit order used by OnButton; item 0 is button 1. The loop clears
            // all 24 to the idle colour.
            labels_ = new List<Label>() { labelAdjustBtn1, labelAdjustBtn2, labelAdjustBtn3, labelAdjustBtn4, labelAdjustBtn5, labelAdjustBtn6, labelAdjustBtn7, labelAdjustBtn8, labelAdjustBtn9, labelAdjustBtn10, labelAdjustBtn11, labelAdjustBtn12, labelAdjustBtn13, labelAdjustBtn14, labelAdjustBtn15, labelAdjustBtn16, labelAdjustBtn17, labelAdjustBtn18, labelAdjustBtn19, labelAdjustBtn20, labelAdjustBtn21, labelAdjustBtn22, labelAdjustBtn23, labelAdjustBtn24 };
            for (int i = 0; i < 24; i++) {
                labels_[i].BackColor = Color.White;
            }
        }

        //初期化して表示
        public void OnShown() {
            // Fills the combo from the joystick list. The first entry is selected under update_,
            // so OnJoystickIndexChanged ignores that change. With change_ set, UpdateJoystick then
            // rebuilds everything. When the list is empty, joystick_ keeps whatever it held
            // before, and UpdateJoystick returns at once if that is null.
            comboBoxAdjustJoystick.Items.Clear();
            comboBoxAdjustJoystick.Items.AddRange(form_.data_.joystick_.ToArray());

            update_ = true;
            if (form_.data_.joystick_.Count != 0) {
                joystick_ = form_.data_.joystick_[0];
                selectedJoystick_ = comboBoxAdjustJoystick.SelectedIndex = 0;
                change_ = true;
            }
            update_ = false;
            UpdateJoystick();
        }

        Bitmap AssignBitmap(PictureBox pict) {
            // Returns a new bitmap the size of the picture box, filled white.
            Bitmap bmp = new Bitmap(pict.Width, pict.Height);
            Graphics graph = Graphics.FromImage(bmp);
            graph.FillRectangle(Brushes.White, 0, 0, pict.Width, pict.Height);
            return bmp;
        }

        void DrawCross(PictureBox pict, Bitmap bmp, int x, int y, int ax, int ay, int size, bool circle) {
            // Positions arrive on a -1000..1000 scale and become pixel offsets from the centre.
            // For a 101-pixel box the usable width is 97, so x = 1000 becomes 1000*97/2000 = 48
            // and lands at 48 + wid2 (48) = 96, the right edge.
            x = x * (pict.Width - 4) / 2000;
            ax = ax * (pict.Width - 4) / 2000;
            y = y * (pict.Height - 4) / 2000;
            // ay is scaled with the width rather than the height; for the square boxes shown these
            // give the same result.
            ay = ay * (pict.Width - 4) / 2000;

            int wid2 = (pict.Width - 4) / 2;
            int hgt2 = (pict.Height - 4) / 2;

            // The frame is drawn on a clone and then copied onto bmp in one call, so the displayed
            // bitmap changes in a single step. Assigning pict.Image makes the picture box show the
            // result.
            Bitmap bmp2 = (Bitmap)bmp.Clone();
            Graphics graph2 = Graphics.FromImage(bmp2);
            Graphics graph = Graphics.FromImage(bmp);

            graph2.FillRectangle(Brushes.White, 0, 0, pict.Width, pict.Height);
            // Only the XY and rotation displays ask for the guide circle; the hat display passes
            // false.
            if (circle) {
                graph2.DrawEllipse(hwPen_, 0, 0, pict.Width - 5, pict.Height - 5);
                graph2.DrawLine(hwPen_, wid2, 0, hgt2, pict.Height);
                graph2.DrawLine(hwPen_, 0, hgt2, pict.Width, hgt2);
            }
            // The red secondary cross is drawn before the green position cross; size is the
            // half-length of each arm in pixels.
            graph2.DrawLine(accPen_, ax - size + wid2, ay + hgt2, ax + size + wid2, ay + hgt2);
            graph2.DrawLine(accPen_, ax + wid2, ay - size + hgt2, ax + wid2, ay + size + hgt2);
            graph2.DrawLine(posPen_, x - size + wid2, y + hgt2, x + size + wid2, y + hgt2);
            graph2.DrawLine(posPen_, x + wid2, y - size + hgt2, x + wid2, y + size + hgt2);
            graph.DrawImageUnscaledAndClipped(bmp2, new Rectangle(0, 0, pict.Width, pict.Height));
            pict.Image = bmp;

            // Both Graphics objects and the clone are released here; bmp itself stays in use as
            // pict.Image.
            graph2.Dispose();
            graph.Dispose();
            bmp2.Dispose();
        }

        void DrawLevel(PictureBox pict, Bitmap bmp, int lvl, bool onlyplus) {
            // Maps -1000..1000 onto the box width from its centre. For width 101, lvl = -500
            // becomes -25, so the bar fills x 25..50, left of centre; lvl = 1000 becomes 50 and
            // fills 50..100.
            lvl = lvl * pict.Width / 2000;
            int wid2 = pict.Width / 2;

            Bitmap bmp2 = (Bitmap)bmp.Clone();
            Graphics graph2 = Graphics.FromImage(bmp2);
            Graphics graph = Graphics.FromImage(bmp);

            graph2.FillRectangle(Brushes.White, 0, 0, pict.Width, pict.Height);
            if (lvl < 0) {
                graph2.FillRectangle(Brushes.Green, wid2 + lvl, 0, -lvl, pict.Height);
            } else {
                graph2.FillRectangle(Brushes.Green, wid2, 0, lvl, pict.Height);
            }
            graph.DrawImageUnscaledAndClipped(bmp2, new Rectangle(0, 0, pict.Width, pict.Height));
            pict.Image = bmp;

            graph2.Dispose();
            graph.Dispose();
            bmp2.Dispose();
        }

        //ページの表示
        public void PageShow(bool show) {
            // Records visibility and resets all seven displays to a centred, empty state, whether
            // the page is being shown or hidden.
            show_ = show;
            DrawCross(pictureBoxAdjustXY, bmpXY_, 0, 0, 0, 0, 5, true);
            DrawLevel(pictureBoxAdjustZ, bmpZ_, 0, false);
            DrawCross(pictureBoxAdjustROT, bmpROT_, 0, 0, 0, 0, 5, true);
            DrawLevel(pictureBoxAdjustRZ, bmpRZ_, 0, false);
            DrawCross(pictureBoxAdjustPOV, bmpPOV_, 0, 0, 0, 0, 5, false);
            DrawLevel(pictureBoxAdjustS1TL, bmpS1TL_, 0, false);
            DrawLevel(pictureBoxAdjustS2TR, bmpS2TR_, 0, false);
        }

        //最小化
        public void Minimize() {
        }

        //状態表示
        public void DisplayStatus(string text, Status sts = Status.Normal) {
            // Forwards to the form; before OnInit the message is dropped.
            if (form_ != null) form_.DisplayStatus(text, sts);
        }

        private void OnNumericUpDownWheel(object sender, MouseEventArgs e) {
            // Steps once up or down per wheel event, whatever the size of the delta. Setting
            // Handled stops NumericUpDown's own wheel handling from applying a second change.
            NumericUpDown pto = sender as NumericUpDown;
            if (0 < e.Delta) {
                pto.UpButton();
            } else if (e.Delta < 0) {
                pto.DownButton();
            }
            ((HandledMouseEventArgs)e).Handled = true;
        }

        public void OnReport(String text) {
            if (form_ == null) return;
        }

        public void OnStatus(String text) {
            if (form_ == null) return;
        }

        public void OnXYZRot(int index, int x, int y, int z, int rx, int ry, int rz, int ax, int ay, int az, int arx, int ary, int arz) {
            // index is not used; values share DrawCross's -1000..1000 scale. Z and RZ are drawn as
            // centred bars.
            if (form_ == null || !show_) return;
            DrawCross(pictureBoxAdjustXY, bmpXY_, x, y, ax, ay, 5, true);
            DrawLevel(pictureBoxAdjustZ, bmpZ_, z, false);
            DrawCross(pictureBoxAdjustROT, bmpROT_, rx, ry, arx, ary, 5, true);
            DrawLevel(pictureBoxAdjustRZ, bmpRZ_, rz, false);
        }

        public void OnSliderTrigger(int index, int sl, int sr, int asl, int asr) {
            // The left and right values drive the two slider bars; nothing is drawn while the page
            // is hidden.
            if (form_ == null || !show_) return;
            DrawLevel(pictureBoxAdjustS1TL, bmpS1TL_, sl, false);
            DrawLevel(pictureBoxAdjustS2TR, bmpS2TR_, sr, false);
        }

        /// <summary>
        /// Maps a hat direction code to a display point. 1 is up, 2 down, 4 left and 8 right, and
        /// the diagonals are sums of these: 5 is up-left, 6 down-left, 9 up-right, 10 down-right.
        /// Diagonals use 700, close to 1000 divided by the square root of 2, so they sit near the
        /// same circle. span becomes the secondary cross offset along the same direction. Any other
        /// code gives the centre and returns false.
        /// </summary>
        public bool SubPov(int dir, int span, out int x, out int y, out int vx, out int vy) {
            switch (dir) {
                case 1:
                    x = 0;
                    y = -1000;
                    vx = 0;
                    vy = -span;
                    break;
                case 2:
                    x = 0;
                    y = 1000;
                    vx = 0;
                    vy = span;
                    break;
                case 8:
                    x = 1000;
                    y = 0;
                    vx = span;
                    vy = 0;
                    break;
                case 4:
                    x = -1000;
                    y = 0;
                    vx = -span;
                    vy = 0;
                    break;
                case 5:
                    x = -700;
                    y = -700;
                    vx = -span;
                    vy = -span;
                    break;
                case 6:
                    x = -700;
                    y = 700;
                    vx = -span;
                    vy = span;
                    break;
                case 10:
                    x = 700;
                    y = 700;
                    vx = span;
                    vy = span;
                    break;
                case 9:
                    x = 700;
                    y = -700;
                    vx = span;
                    vy = -span;
                    break;
                default:
                    x = 0;
                    y = 0;
                    vx = 0;
                    vy = 0;
                    break;
            }
            return (x != 0 || y != 0);
        }

        /// <summary>
        /// Draws only the first hat, in order 1 to 4, whose direction is not centred; when all are
        /// centred, a centred cross is drawn. Unlike the axis callbacks, this does not check show_.
        /// </summary>
        public void OnPov(int index, int dir1, int dir2, int dir3, int dir4, int span1, int span2, int span3, int span4) {
            if (form_ == null) return;
            int x, y, vx, vy;
            if (SubPov(dir1, span1, out x, out y, out vx, out vy)) {
                DrawCross(pictureBoxAdjustPOV, bmpPOV_, x, y, vx, vy, 5, false);
            } else if (SubPov(dir2, span2, out x, out y, out vx, out vy)) {
                DrawCross(pictureBoxAdjustPOV, bmpPOV_, x, y, vx, vy, 5, false);
            } else if (SubPov(dir3, span3, out x, out y, out vx, out vy)) {
                DrawCross(pictureBoxAdjustPOV, bmpPOV_, x, y, vx, vy, 5, false);
            } else if (SubPov(dir4, span4, out x, out y, out vx, out vy)) {
                DrawCross(pictureBoxAdjustPOV, bmpPOV_, x, y, vx, vy, 5, false);
            } else {
                DrawCross(pictureBoxAdjustPOV, bmpPOV_, 0, 0, 0, 0, 5, false);
            }
        }

        /// <summary>
        /// Bit i of btnBit lights labels_[i] for the low 24 bits. The colour moves from green
        /// towards red with span: span 400 gives red 100, green 155. Quotients above 255 wrap in
        /// the byte casts, and span needs an entry for every set bit.
        /// </summary>
        public void OnButton(int index, UInt32 btnBit, Byte[] stat, int[] span) {
            if (form_ == null) return;
            int btn;
            UInt32 bit = 0x01;
            for (btn = 0; btn < 24; btn++) {
                if ((btnBit & bit) != 0) {
                    labels_[btn].BackColor = Color.FromArgb((byte)(span[btn] / 4), (byte)(255 - span[btn] / 4), 0);
                } else {
                    labels_[btn].BackColor = Color.White;
                }
                bit <<= 1;
            }
        }

        public void ChangeJoyList() {
            // Keeps the current joystick if there is one, otherwise takes the first in the list,
            // then forces a full rebuild through change_.
            if (update_) return;
            update_ = true;
            if (joystick_ == null && 0 < form_.data_.joystick_.Count) {
                joystick_ = form_.data_.joystick_[0];
            }
            change_ = true;
            update_ = false;
            UpdateJoystick();
        }

        public bool ChangeJoystick(DataJoystick joystick) {
            // Returns false, doing nothing, while a refresh is running or for null. Selections
            // reset and the form is told only when the joystick actually differs, but the view is
            // refreshed in both cases.
            if (update_) return false;
            if (joystick == null) return false;
            update_ = true;
            if (joystick_ != joystick) {
                joystick_ = joystick;
                change_ = true;
                selectedAssign_ = -1;
                selectedPair_ = -1;
                // nodeIndex_ is reused as the combo index when UpdateJoystick restores the
                // joystick selection.
                selectedJoystick_ = joystick_.nodeIndex_;
                form_.SetSelectedJoystick(joystick_, joystick_.nodeIndex_);
            }
            update_ = false;
            UpdateJoystick();
            return true;
        }

        public void ChangeAssignFunc(LLJoyGUI.DataJoystick joystick, DataAssignFunc func) {
            // Switches joystick first, which refreshes the lists. It then finds the entry whose
            // text equals the function's original name. If none matches, -1 is stored, and
            // UpdateJoystick falls back to entry 0.
            if (update_) return;
            if (joystick == null) return;
            if (func == null) return;
            ChangeJoystick(joystick);
            update_ = true;

            string text = func.original_.IconizeName();

            int i = 0;
            while (i < listBoxAjustFunc.Items.Count) {
                if (listBoxAjustFunc.Items[i].ToString() == text) {
                    break;
                }
                i++;
            }
            if (i == listBoxAjustFunc.Items.Count) {
                i = -1;
            }
            selectedAssign_ = i;
            update_ = false;
            UpdateJoystick();
        }

        public void ChangeAssignPair(LLJoyGUI.DataJoystick joystick, LLJoyGUI.DataAssginPair pair) {
            // The pair's nodeIndex_ is used directly as the listBoxPair index.
            if (update_) return;
            if (joystick == null) return;
            if (pair == null) return;
            ChangeJoystick(joystick);
            update_ = true;

            selectedPair_ = pair.nodeIndex_;

            update_ = false;
            UpdateJoystick();
        }

        public void OutputData() {
            // Without a joystick nothing happens; a failed output is reported as an error status.
            if (joystick_ != null) {
                if (!joystick_.InitialOutJoystick()) {
                    DisplayStatus(resource_.GetMessage("Adjust.OutputError", "Cannot output joystick data"), Status.Error);
                }
            }
        }

        bool CheckJoystickIndex() {
            // True when the combo has a selection and either the data list or the combo has
            // entries.
            if (0 < form_.data_.joystick_.Count || 0 < comboBoxAdjustJoystick.Items.Count) {
                if (comboBoxAdjustJoystick.SelectedIndex != -1) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Central refresh from joystick_ into the controls; it does nothing while update_ is set
        /// or no joystick is chosen. Every control write below happens under update_, so the change
        /// events it raises are ignored.
        /// </summary>
        void UpdateJoystick() {
            if (update_) return;
            if (joystick_ == null) return;
            update_ = true;

            // Item 0 of the assign combo is "none", so assign_ -1 selects "none" and assign_ 2
            // selects index 3, the "2" entry.
            comboBoxAjustAssignNumber.SelectedIndex = joystick_.assign_ + 1;
            // NumericUpDown throws ArgumentOutOfRangeException for values outside its limits. Dead
            // zone and saturation use the default 0..100, gain 50..200 and both degree boxes
            // -45..45.
            numericUpDownAdjustDeadZone.Value = joystick_.deadzone_;
            numericUpDownAdjustSaturation.Value = joystick_.saturation_;
            numericUpDownAdjustGain.Value = joystick_.gain_;
            numericUpDownAdjustDegreeXY.Value = joystick_.degreeXY_;
            numericUpDownAdjustDegreeRot.Value = joystick_.degreeRot_;

            // Disabled when the joystick is already XInput.
            buttonAdjustASXInput.Enabled = !joystick_.xinput_;

            List<AxisPair> pairList = form_.axisBtn_.GetPairList(joystick_.xinput_);
            List<FuncData> funcList;

            if (change_) {
                //  change joy list or select joy changed
                change_ = false;

                funcListChange_ = true;

                // raw_ of -1 is shown as "-".
                textBoxAjustOrigicalNumber.Text = joystick_.raw_ != -1 ? joystick_.raw_.ToString() : "-";

                comboBoxAdjustJoystick.Items.Clear();
                comboBoxAdjustJoystick.Items.AddRange(form_.data_.joystick_.ToArray());

                // List entries are the IconizeName strings, and every later lookup matches items
                // back to data by these strings. Entries with the same name therefore cannot be
                // told apart.
                IEnumerable<string> pairlbl = from p in pairList select p.IconizeName();
                listBoxPair.Items.Clear();
                listBoxPair.Items.AddRange(pairlbl.ToArray());

                IEnumerable<string> xylbl = from a in form_.axisBtn_.GetAxisList() select a.IconizeName();
                comboBoxAdjustPairX.Items.Clear();
                comboBoxAdjustPairY.Items.Clear();
                comboBoxAdjustPairX.Items.AddRange(xylbl.ToArray());
                comboBoxAdjustPairY.Items.AddRange(xylbl.ToArray());
            }
            // The left list is filtered by the checkbox, which flips the first two flags. The
            // right list below uses joystick_.xinput_ instead, so the two lists can differ.
            funcList = form_.axisBtn_.GetFuncList(checkBoxAdjustXInput.Checked, !checkBoxAdjustXInput.Checked, true, false, false, false, true, true, false);

            if (funcListChange_) {
                funcListChange_ = false;

                IEnumerable<string> funclbl = from f in funcList select f.IconizeName();
                listBoxAjustFunc.Items.Clear();
                listBoxAjustFunc.Items.AddRange(funclbl.ToArray());

                // Restores the joystick combo selection, defaulting to the first entry.
                if (0 < comboBoxAdjustJoystick.Items.Count) {
                    if (selectedJoystick_ == -1) {
                        selectedJoystick_ = comboBoxAdjustJoystick.SelectedIndex = 0;
                    } else {
                        comboBoxAdjustJoystick.SelectedIndex = selectedJoystick_;
                    }
                }

                IEnumerable<string> assignlbl = from d in form_.axisBtn_.GetFuncList(joystick_.xinput_, !joystick_.xinput_, true, false, false, false, true, true, false) select d.IconizeName();
                checkedListBoxAdjustFunc.Items.Clear();
                checkedListBoxAdjustFunc.Items.AddRange(assignlbl.ToArray());
            }
            // Selects the chosen pair, then finds the joystick's pair record with the same axis
            // value and selects its X and Y axes in the combos by name. Nothing is changed if
            // either lookup fails.
            if (pairList != null) {
                if (0 < listBoxPair.Items.Count) {
                    if (selectedPair_ == -1) {
                        selectedPair_ = 0;
                    }
                    listBoxPair.SetIndex(selectedPair_);

                    AxisPair item = pairList.FirstOrDefault(p => p.IconizeName() == (string)listBoxPair.Items[selectedPair_]);
                    if (item != null) {
                        var pair = joystick_.pair_.FirstOrDefault(p => p.pair_.axisValue_ == item.pair_);
                        if (pair != null) {
                            for (int i = 0; i < comboBoxAdjustPairX.Items.Count; i++) {
                                if ((string)comboBoxAdjustPairX.Items[i] == pair.x_.IconizeName()) {
                                    comboBoxAdjustPairX.SetIndex(i);
                                    break;
                                }
                            }
                            for (int i = 0; i < comboBoxAdjustPairY.Items.Count; i++) {
                                if ((string)comboBoxAdjustPairY.Items[i] == pair.y_.IconizeName()) {
                                    comboBoxAdjustPairY.SetIndex(i);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Selects the chosen function, finds the joystick's mapping whose original raw value
            // matches, and checks only the right-hand entry named by that mapping's target. Every
            // other entry is unchecked, leaving at most one checked.
            if (funcList != null) {
                if (0 < listBoxAjustFunc.Items.Count) {
                    if (selectedAssign_ == -1) {
                        selectedAssign_ = 0;
                    }
                    listBoxAjustFunc.SetIndex(selectedAssign_);

                    FuncData aitem = funcList.FirstOrDefault(f => f.IconizeName() == (string)listBoxAjustFunc.Items[selectedAssign_]);
                    if (aitem != null) {
                        var func = joystick_.func_.FirstOrDefault(f => f.original_.raw_ == aitem.assign_.raw_);
                        if (func != null) {
                            string text = func.assign_.IconizeName();
                            for (int i = 0; i < checkedListBoxAdjustFunc.Items.Count; i++) {
                                if ((string)checkedListBoxAdjustFunc.Items[i] == text) {
                                    checkedListBoxAdjustFunc.SetItemChecked(i, true);
                                    // Setting SelectedIndex raises OnFuncChanged, which returns
                                    // because update_ is set.
                                    checkedListBoxAdjustFunc.SelectedIndex = i;
                                } else {
                                    checkedListBoxAdjustFunc.SetItemChecked(i, false);
                                }
                            }
                        }
                    }
                }
            }
            // Unlike ChangeJoystick, which passes nodeIndex_, this passes raw_.
            form_.SetSelectedJoystick(joystick_, joystick_.raw_);

            update_ = false;
        }

        private void OnJoystickIndexChanged(object sender, EventArgs e) {
            if (update_) return;
            if (joystick_ == null) return;
            update_ = true;
            var pto = (ComboBox)sender;

            // Clears the guard before leaving, because tree events have not been disabled yet at
            // this point.
            if (!CheckJoystickIndex()) { update_ = false; return; }

            // Tree events stay disabled until the refresh below finishes, so the form's tree does
            // not react to intermediate states.
            form_.DisableTreeEvent();
            // The combo is filled from this list in the same order, so its index is a valid
            // position in it.
            DataJoystick joystick = form_.data_.joystick_[pto.SelectedIndex];
            if (joystick_ != joystick) {
                joystick_ = joystick;
                selectedAssign_ = -1;
                selectedPair_ = -1;
                selectedJoystick_ = pto.SelectedIndex;
                change_ = true;
            }
            update_ = false;
            UpdateJoystick();
            form_.EnableTreeEvent();
        }

        private void OnJoystickAssignChange(object sender, EventArgs e) {
            if (update_) return;
            if (joystick_ == null) return;

            form_.DisableTreeEvent();

            update_ = true;

            int number = joystick_.assign_;
            // Undoes the "none" offset: index 0 gives -1 and index 1 gives 0.
            int assign = comboBoxAjustAssignNumber.SelectedIndex - 1;
            if (number != assign) {
                joystick_.assign_ = assign;
                joystick_.UpdateTree();
                change_ = true;
                // The joystick list may show the new number, so change_ and the form's list
                // rebuild are both requested before the refresh.
                form_.ChangeJoyList();
            }
            update_ = false;
            UpdateJoystick();

            form_.EnableTreeEvent();
        }

        private void OnJoystickValueChange(object sender, EventArgs e) {
            if (update_) return;
            if (joystick_ == null) return;
            update_ = true;

            // All five boxes are read and written together, so a change in any one box resends the
            // full set for the current assign_.
            int zone = (int)numericUpDownAdjustDeadZone.Value;
            int satu = (int)numericUpDownAdjustSaturation.Value;
            int gain = (int)numericUpDownAdjustGain.Value;
            int degXY = (int)numericUpDownAdjustDegreeXY.Value;
            int degRot = (int)numericUpDownAdjustDegreeRot.Value;

            joystick_.SetAssignJoyLimit(joystick_.assign_, zone, satu, gain, degXY, degRot);
            update_ = false;
            UpdateJoystick();
        }

        private void OnPairIndexChanged(object sender, EventArgs e) {
            if (update_) return;
            if (joystick_ == null) return;

            form_.DisableTreeEvent();
            update_ = true;

            var pto = (ListBox)sender;
            // Only records the new index; UpdateJoystick then shows that pair's X and Y axes.
            selectedPair_ = pto.SelectedIndex;

            update_ = false;
            UpdateJoystick();

            form_.EnableTreeEvent();
        }

        private void OnPairXYIndexChanged(object sender, EventArgs e) {
            var pto = (ComboBox)sender;
            if (update_) return;
            form_.DisableTreeEvent();
            update_ = true;

            // A pair is written only when both axis combos have a selection. PairChangeSub's
            // closing UpdateJoystick returns at once here because update_ is still set.
            if (comboBoxAdjustPairX.SelectedIndex != -1
            && comboBoxAdjustPairY.SelectedIndex != -1) {
                PairChangeSub();
            }

            update_ = false;
            form_.EnableTreeEvent();
        }

        /// <summary>
        /// Keeps one entry checked: the clicked index is checked and all others unchecked under
        /// update_, so the nested ItemCheck events return early. After this handler, the control
        /// still applies e.NewValue to the clicked item.
        /// </summary>
        private void OnItemCheck(object sender, ItemCheckEventArgs e) {
            var pto = (CheckedListBox)sender;
            if (update_) return;
            form_.DisableTreeEvent();
            update_ = true;
            for (int i = 0; i < pto.Items.Count; i++) {
                if (i != e.Index) {
                    pto.SetItemChecked(i, false);
                } else {
                    pto.SetItemChecked(i, true);
                }
            }
            // Re-applies the current pair selection through PairChangeSub.
            PairChangeSub();
            update_ = false;
            form_.EnableTreeEvent();
        }

        /// <summary>
        /// Needs a joystick, a selected pair and both axis selections. It resolves the pair from
        /// the list text and each axis from its combo text, then asks the joystick to replace the
        /// pair. A failed lookup or a rejected replacement shows the same error status.
        /// </summary>
        void PairChangeSub() {
            if (joystick_ == null) return;
            if (selectedPair_ == -1) return;
            if (comboBoxAdjustPairX.SelectedIndex == -1 || comboBoxAdjustPairY.SelectedIndex == -1) return;

            form_.DisableTreeEvent();
            AxisPair pitem = form_.axisBtn_.GetPairList(joystick_.xinput_).FirstOrDefault(p => p.IconizeName() == (string)listBoxPair.Items[selectedPair_]);
            if (pitem != null) {
                List<AxisHolder> axisHolders = form_.axisBtn_.GetAxisList();
                AxisHolder x_item = axisHolders.FirstOrDefault(x => x.IconizeName() == (string)comboBoxAdjustPairX.Items[comboBoxAdjustPairX.SelectedIndex]);
                AxisHolder y_item = axisHolders.FirstOrDefault(y => y.IconizeName() == (string)comboBoxAdjustPairY.Items[comboBoxAdjustPairY.SelectedIndex]);
                if (x_item != null && y_item != null) {
                    if (!joystick_.ReplacePair(pitem.pair_, x_item.axisValue_, y_item.axisValue_)) {
                        DisplayStatus(resource_.GetMessage("Adjust.PairError", "cannot assign pair"), Status.Error);
                    }
                } else {
                    DisplayStatus(resource_.GetMessage("Adjust.PairError", "cannot assign pair"), Status.Error);
                }
            } else {
                DisplayStatus(resource_.GetMessage("Adjust.PairError", "cannot assign pair"), Status.Error);
            }
            // Callers hold update_ when they get here, so this refresh returns immediately for
            // them.
            UpdateJoystick();

            form_.EnableTreeEvent();
        }

        private void OnFuncIndexChanged(object sender, EventArgs e) {
            if (update_) return;
            if (joystick_ == null) return;

            form_.DisableTreeEvent();
            update_ = true;

            // Stores the new index; UpdateJoystick then checks the matching entry in the
            // right-hand list.
            selectedAssign_ = listBoxAjustFunc.SelectedIndex;

            update_ = false;
            UpdateJoystick();

            form_.EnableTreeEvent();
        }

        private void OnXInputChanged(object sender, EventArgs e) {
            if (update_) return;
            if (joystick_ == null) return;

            form_.DisableTreeEvent();
            update_ = true;

            // The function list content changes with the filter, so the old index is dropped and
            // both lists are rebuilt.
            selectedAssign_ = -1;
            funcListChange_ = true;

            update_ = false;
            UpdateJoystick();

            form_.EnableTreeEvent();
        }

        private void OnFuncChanged(object sender, EventArgs e) {
            if (update_ || joystick_ == null || selectedAssign_ == -1) return;
            form_.DisableTreeEvent();
            update_ = true;
            // The same entries the assigned list shows, hats 2 to 4 included.
            List<FuncData> fList = form_.axisBtn_.GetFuncList(joystick_.xinput_, !joystick_.xinput_, true, false, false, false, true, true, false);

            // The left entry is resolved against the joystick-type list, not the checkbox-filtered
            // one. A left entry missing from fList is reported as an error.
            FuncData src = fList.FirstOrDefault(o => o.IconizeName() == (string)listBoxAjustFunc.Items[listBoxAjustFunc.SelectedIndex]);
            if (src != null) {
                FuncData dest = fList.FirstOrDefault(a => a.IconizeName() == (string)checkedListBoxAdjustFunc.Items[checkedListBoxAdjustFunc.SelectedIndex]);
                if (dest != null) {
                    // On success the current left selection is kept as selectedAssign_, so the
                    // refresh shows the new mapping on the same entry.
                    if (joystick_.ReplaceFunc(src.assign_, dest.assign_)) {
                        selectedAssign_ = listBoxAjustFunc.SelectedIndex;
                    } else {
                        DisplayStatus(resource_.GetMessage("Adjust.FunctionError", "cannot assign function"), Status.Error);
                    }
                } else {
                    DisplayStatus(resource_.GetMessage("Adjust.FunctionError", "cannot assign function"), Status.Error);
                }
            } else {
                DisplayStatus(resource_.GetMessage("Adjust.FunctionError", "cannot assign function"), Status.Error);
            }

            update_ = false;
            UpdateJoystick();
            form_.EnableTreeEvent();
        }

        private void groupBoxAdjustRunning_Enter(object sender, EventArgs e) {
        }

        private void OnRefindJoystick(object sender, EventArgs e) {
            // The Update button passes the request to the form.
            form_.RefindJoystick();
        }

        private void buttonAdjustASXInput_Click(object sender, EventArgs e) {
            // Replaces the function and pair tables with the XInput presets while the form's
            // engine is paused. The data is output to the device only when it is connected, and
            // the outcome is reported. Afterwards the tree and all lists are rebuilt.
            if (joystick_ == null) return;

            form_.DisableTreeEvent();

            form_.PauseLLJ();

            joystick_.func_ = form_.axisBtn_.GetASXInputFuncList();
            joystick_.pair_ = form_.axisBtn_.GetInitialPairList( true );
            if (joystick_.connected_) {
                if (joystick_.InitialOutJoystick()) {
                    DisplayStatus(resource_.GetMessage("Adjust.AssignXInput", "Assigned as XInput"), Status.Normal);
                } else {
                    DisplayStatus(resource_.GetMessage("Adjust.NotOutJoystick", "Cannot output joystick data"), Status.Error);
                }
            }
            form_.ResumeLLJ();

            change_ = true;
            joystick_.UpdateTree();
            UpdateJoystick();

            form_.EnableTreeEvent();
        }

        /// <summary>
        /// Restores the logical number to the physical one, dead zone 0 and saturation 100, plus
        /// the default functions and pairs for the joystick's type. gain_ and both degree values
        /// keep their current values. Output runs, while paused, only for a connected device.
        /// </summary>
        private void buttonAdjustReset_Click(object sender, EventArgs e) {

            if (joystick_ == null) return;

            form_.DisableTreeEvent();
            form_.PauseLLJ();

            joystick_.assign_ = joystick_.raw_;
            joystick_.deadzone_ = 0;
            joystick_.saturation_ = 100;
            joystick_.func_ = form_.axisBtn_.GetInitialFuncList(joystick_.xinput_);
            joystick_.pair_ = form_.axisBtn_.GetInitialPairList(joystick_.xinput_);

            if (joystick_.connected_) {
                if (joystick_.InitialOutJoystick()) {
                    DisplayStatus(resource_.GetMessage("Adjust.ResetAssign", "Reset joystick assignment"), Status.Normal);
                } else {
                    DisplayStatus(resource_.GetMessage("Adjust.NotOutJoystick", "Cannot output joystick data"), Status.Error);
                }
            }
            form_.ResumeLLJ();

            change_ = true;
            joystick_.UpdateTree();
            UpdateJoystick();

            form_.EnableTreeEvent();
        }
        /// <summary>
        /// Container for designer components; Dispose releases it along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabAdjust));
            this.labelAdjustRunJoystick = new System.Windows.Forms.Label();
            this.groupBoxAjustRange = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.labelAdjustDegreeROTDeg = new System.Windows.Forms.Label();
            this.numericUpDownAdjustDegreeRot = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.labelAdjustDegreeXYDeg = new System.Windows.Forms.Label();
            this.numericUpDownAdjustDegreeXY = new System.Windows.Forms.NumericUpDown();
            this.labelAdjustDegree = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownAdjustGain = new System.Windows.Forms.NumericUpDown();
            this.labelAdjustGain = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.numericUpDownAdjustSaturation = new System.Windows.Forms.NumericUpDown();
            this.labelAdjustSaturation = new System.Windows.Forms.Label();
            this.labelAdjustDeadZone = new System.Windows.Forms.Label();
            this.numericUpDownAdjustDeadZone = new System.Windows.Forms.NumericUpDown();
            this.comboBoxAdjustJoystick = new System.Windows.Forms.ComboBox();
            this.groupBoxAjustFunction = new System.Windows.Forms.GroupBox();
            this.groupBoxAdjustNumber = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxAjustOrigicalNumber = new System.Windows.Forms.TextBox();
            this.labelAdjImagePhysical = new System.Windows.Forms.Label();
            this.labelAjustPhysicalNumber = new System.Windows.Forms.Label();
            this.labelAdjImageLogical = new System.Windows.Forms.Label();
            this.labelAjustLogicalNumber = new System.Windows.Forms.Label();
            this.comboBoxAjustAssignNumber = new System.Windows.Forms.ComboBox();
            this.buttonAdjustASXInput = new System.Windows.Forms.Button();
            this.buttonAdjustReset = new System.Windows.Forms.Button();
            this.groupBoxAdjustPair = new System.Windows.Forms.GroupBox();
            this.labelAdjFromXY = new System.Windows.Forms.Label();
            this.labelAdjImagePairX = new System.Windows.Forms.Label();
            this.labelAdjImagePairY = new System.Windows.Forms.Label();
            this.labelAdjImagePairXY = new System.Windows.Forms.Label();
            this.comboBoxAdjustPairY = new LLJoyGUI.ImageComboBox();
            this.comboBoxAdjustPairX = new LLJoyGUI.ImageComboBox();
            this.labelAdjustPair = new System.Windows.Forms.Label();
            this.labelAdjustPairY = new System.Windows.Forms.Label();
            this.labelAdjustPairX = new System.Windows.Forms.Label();
            this.listBoxPair = new LLJoyGUI.ImageListBox();
            this.groupBoxAdjustFunction = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelAdjImageLLJoy = new System.Windows.Forms.Label();
            this.labelAdjustOriginal = new System.Windows.Forms.Label();
            this.labelAdjustUsing = new System.Windows.Forms.Label();
            this.labelAdjustFrom = new System.Windows.Forms.Label();
            this.checkedListBoxAdjustFunc = new LLJoyGUI.ImageCheckedListBox(this.components);
            this.checkBoxAdjustXInput = new System.Windows.Forms.CheckBox();
            this.listBoxAjustFunc = new LLJoyGUI.ImageListBox();
            this.labelAdjustJoystick = new System.Windows.Forms.Label();
            this.groupBoxAdjustRunning = new System.Windows.Forms.GroupBox();
            this.labelAjdImgPOV = new System.Windows.Forms.Label();
            this.labelAjdImgROT = new System.Windows.Forms.Label();
            this.labelAjdImgXY = new System.Windows.Forms.Label();
            this.labelAdjImgButton = new System.Windows.Forms.Label();
            this.labelAdjImgAxis = new System.Windows.Forms.Label();
            this.labelAdjustBtn24 = new System.Windows.Forms.Label();
            this.labelAdjustBtn23 = new System.Windows.Forms.Label();
            this.labelAdjustBtn22 = new System.Windows.Forms.Label();
            this.labelAdjustBtn21 = new System.Windows.Forms.Label();
            this.labelAdjustBtn20 = new System.Windows.Forms.Label();
            this.labelAdjustBtn19 = new System.Windows.Forms.Label();
            this.labelAdjustBtn18 = new System.Windows.Forms.Label();
            this.labelAdjustBtn17 = new System.Windows.Forms.Label();
            this.labelAdjustBtn16 = new System.Windows.Forms.Label();
            this.labelAdjustBtn15 = new System.Windows.Forms.Label();
            this.labelAdjustBtn14 = new System.Windows.Forms.Label();
            this.labelAdjustBtn13 = new System.Windows.Forms.Label();
            this.labelAdjustBtn12 = new System.Windows.Forms.Label();
            this.labelAdjustBtn11 = new System.Windows.Forms.Label();
            this.labelAdjustBtn10 = new System.Windows.Forms.Label();
            this.labelAdjustBtn9 = new System.Windows.Forms.Label();
            this.labelAdjustBtn8 = new System.Windows.Forms.Label();
            this.labelAdjustBtn7 = new System.Windows.Forms.Label();
            this.labelAdjustBtn6 = new System.Windows.Forms.Label();
            this.labelAdjustBtn5 = new System.Windows.Forms.Label();
            this.labelAdjustBtn4 = new System.Windows.Forms.Label();
            this.labelAdjustBtn3 = new System.Windows.Forms.Label();
            this.labelAdjustBtn2 = new System.Windows.Forms.Label();
            this.labelAdjustBtn1 = new System.Windows.Forms.Label();
            this.labelAdjustRunButton = new System.Windows.Forms.Label();
            this.pictureBoxAdjustS2TR = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBoxAdjustS1TL = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBoxAdjustRZ = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBoxAdjustZ = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxAdjustPOV = new System.Windows.Forms.PictureBox();
            this.labelAdjustROTPair = new System.Windows.Forms.Label();
            this.pictureBoxAdjustROT = new System.Windows.Forms.PictureBox();
            this.labelAdjustRunXYPair = new System.Windows.Forms.Label();
            this.pictureBoxAdjustXY = new System.Windows.Forms.PictureBox();
            this.buttonAdjustUpdate = new System.Windows.Forms.Button();
            this.groupBoxAjustRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDegreeRot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDegreeXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDeadZone)).BeginInit();
            this.groupBoxAjustFunction.SuspendLayout();
            this.groupBoxAdjustNumber.SuspendLayout();
            this.groupBoxAdjustPair.SuspendLayout();
            this.groupBoxAdjustFunction.SuspendLayout();
            this.groupBoxAdjustRunning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustS2TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustS1TL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustRZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustPOV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustROT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustXY)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAdjustRunJoystick
            // 
            this.labelAdjustRunJoystick.AutoSize = true;
            this.labelAdjustRunJoystick.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustRunJoystick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustRunJoystick.Location = new System.Drawing.Point(28, 62);
            this.labelAdjustRunJoystick.Name = "labelAdjustRunJoystick";
            this.labelAdjustRunJoystick.Size = new System.Drawing.Size(31, 15);
            this.labelAdjustRunJoystick.TabIndex = 1;
            this.labelAdjustRunJoystick.Text = "Axis";
            // 
            // groupBoxAjustRange
            // 
            this.groupBoxAjustRange.Controls.Add(this.label14);
            this.groupBoxAjustRange.Controls.Add(this.labelAdjustDegreeROTDeg);
            this.groupBoxAjustRange.Controls.Add(this.numericUpDownAdjustDegreeRot);
            this.groupBoxAjustRange.Controls.Add(this.label13);
            this.groupBoxAjustRange.Controls.Add(this.labelAdjustDegreeXYDeg);
            this.groupBoxAjustRange.Controls.Add(this.numericUpDownAdjustDegreeXY);
            this.groupBoxAjustRange.Controls.Add(this.labelAdjustDegree);
            this.groupBoxAjustRange.Controls.Add(this.label12);
            this.groupBoxAjustRange.Controls.Add(this.label11);
            this.groupBoxAjustRange.Controls.Add(this.numericUpDownAdjustGain);
            this.groupBoxAjustRange.Controls.Add(this.labelAdjustGain);
            this.groupBoxAjustRange.Controls.Add(this.label10);
            this.groupBoxAjustRange.Controls.Add(this.label9);
            this.groupBoxAjustRange.Controls.Add(this.label8);
            this.groupBoxAjustRange.Controls.Add(this.label36);
            this.groupBoxAjustRange.Controls.Add(this.label35);
            this.groupBoxAjustRange.Controls.Add(this.numericUpDownAdjustSaturation);
            this.groupBoxAjustRange.Controls.Add(this.labelAdjustSaturation);
            this.groupBoxAjustRange.Controls.Add(this.labelAdjustDeadZone);
            this.groupBoxAjustRange.Controls.Add(this.numericUpDownAdjustDeadZone);
            this.groupBoxAjustRange.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxAjustRange.Location = new System.Drawing.Point(7, 125);
            this.groupBoxAjustRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxAjustRange.Name = "groupBoxAjustRange";
            this.groupBoxAjustRange.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxAjustRange.Size = new System.Drawing.Size(307, 106);
            this.groupBoxAjustRange.TabIndex = 1;
            this.groupBoxAjustRange.TabStop = false;
            this.groupBoxAjustRange.Text = "Input Range";
            // 
            // label14
            // 
            this.label14.Image = global::LLJoyGUI.Properties.Resources.AXSROT;
            this.label14.Location = new System.Drawing.Point(210, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 20);
            this.label14.TabIndex = 17;
            // 
            // labelAdjustDegreeROTDeg
            // 
            this.labelAdjustDegreeROTDeg.AutoSize = true;
            this.labelAdjustDegreeROTDeg.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustDegreeROTDeg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustDegreeROTDeg.Location = new System.Drawing.Point(274, 62);
            this.labelAdjustDegreeROTDeg.Name = "labelAdjustDegreeROTDeg";
            this.labelAdjustDegreeROTDeg.Size = new System.Drawing.Size(28, 15);
            this.labelAdjustDegreeROTDeg.TabIndex = 19;
            this.labelAdjustDegreeROTDeg.Text = "Deg";
            // 
            // numericUpDownAdjustDegreeRot
            // 
            this.numericUpDownAdjustDegreeRot.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustDegreeRot.Location = new System.Drawing.Point(231, 60);
            this.numericUpDownAdjustDegreeRot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustDegreeRot.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numericUpDownAdjustDegreeRot.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.numericUpDownAdjustDegreeRot.Name = "numericUpDownAdjustDegreeRot";
            this.numericUpDownAdjustDegreeRot.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustDegreeRot.TabIndex = 18;
            this.numericUpDownAdjustDegreeRot.ValueChanged += new System.EventHandler(this.OnJoystickValueChange);
            // 
            // label13
            // 
            this.label13.Image = global::LLJoyGUI.Properties.Resources.AXSXY;
            this.label13.Location = new System.Drawing.Point(210, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 20);
            this.label13.TabIndex = 14;
            // 
            // labelAdjustDegreeXYDeg
            // 
            this.labelAdjustDegreeXYDeg.AutoSize = true;
            this.labelAdjustDegreeXYDeg.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustDegreeXYDeg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustDegreeXYDeg.Location = new System.Drawing.Point(274, 34);
            this.labelAdjustDegreeXYDeg.Name = "labelAdjustDegreeXYDeg";
            this.labelAdjustDegreeXYDeg.Size = new System.Drawing.Size(28, 15);
            this.labelAdjustDegreeXYDeg.TabIndex = 16;
            this.labelAdjustDegreeXYDeg.Text = "Deg";
            // 
            // numericUpDownAdjustDegreeXY
            // 
            this.numericUpDownAdjustDegreeXY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustDegreeXY.Location = new System.Drawing.Point(231, 32);
            this.numericUpDownAdjustDegreeXY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustDegreeXY.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numericUpDownAdjustDegreeXY.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.numericUpDownAdjustDegreeXY.Name = "numericUpDownAdjustDegreeXY";
            this.numericUpDownAdjustDegreeXY.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustDegreeXY.TabIndex = 15;
            this.numericUpDownAdjustDegreeXY.ValueChanged += new System.EventHandler(this.OnJoystickValueChange);
            // 
            // labelAdjustDegree
            // 
            this.labelAdjustDegree.AutoSize = true;
            this.labelAdjustDegree.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustDegree.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustDegree.Location = new System.Drawing.Point(165, 47);
            this.labelAdjustDegree.Name = "labelAdjustDegree";
            this.labelAdjustDegree.Size = new System.Drawing.Size(45, 15);
            this.labelAdjustDegree.TabIndex = 13;
            this.labelAdjustDegree.Text = "Degree";
            // 
            // label12
            // 
            this.label12.Image = global::LLJoyGUI.Properties.Resources.GraphDegree;
            this.label12.Location = new System.Drawing.Point(149, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 20);
            this.label12.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(132, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 15);
            this.label11.TabIndex = 11;
            this.label11.Text = "%";
            // 
            // numericUpDownAdjustGain
            // 
            this.numericUpDownAdjustGain.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustGain.Location = new System.Drawing.Point(89, 72);
            this.numericUpDownAdjustGain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustGain.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownAdjustGain.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownAdjustGain.Name = "numericUpDownAdjustGain";
            this.numericUpDownAdjustGain.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustGain.TabIndex = 10;
            this.numericUpDownAdjustGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownAdjustGain.ValueChanged += new System.EventHandler(this.OnJoystickValueChange);
            // 
            // labelAdjustGain
            // 
            this.labelAdjustGain.AutoSize = true;
            this.labelAdjustGain.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustGain.Location = new System.Drawing.Point(25, 74);
            this.labelAdjustGain.Name = "labelAdjustGain";
            this.labelAdjustGain.Size = new System.Drawing.Size(31, 15);
            this.labelAdjustGain.TabIndex = 9;
            this.labelAdjustGain.Text = "Gain";
            // 
            // label10
            // 
            this.label10.Image = global::LLJoyGUI.Properties.Resources.GraphGain;
            this.label10.Location = new System.Drawing.Point(6, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 20);
            this.label10.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.Image = global::LLJoyGUI.Properties.Resources.GraphSaturation;
            this.label9.Location = new System.Drawing.Point(6, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 20);
            this.label9.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.Image = global::LLJoyGUI.Properties.Resources.GraphDeadZone;
            this.label8.Location = new System.Drawing.Point(6, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 20);
            this.label8.TabIndex = 0;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(132, 48);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(14, 15);
            this.label36.TabIndex = 7;
            this.label36.Text = "%";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(132, 22);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(14, 15);
            this.label35.TabIndex = 3;
            this.label35.Text = "%";
            // 
            // numericUpDownAdjustSaturation
            // 
            this.numericUpDownAdjustSaturation.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustSaturation.Location = new System.Drawing.Point(89, 46);
            this.numericUpDownAdjustSaturation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustSaturation.Name = "numericUpDownAdjustSaturation";
            this.numericUpDownAdjustSaturation.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustSaturation.TabIndex = 6;
            this.numericUpDownAdjustSaturation.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownAdjustSaturation.ValueChanged += new System.EventHandler(this.OnJoystickValueChange);
            // 
            // labelAdjustSaturation
            // 
            this.labelAdjustSaturation.AutoSize = true;
            this.labelAdjustSaturation.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustSaturation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustSaturation.Location = new System.Drawing.Point(26, 48);
            this.labelAdjustSaturation.Name = "labelAdjustSaturation";
            this.labelAdjustSaturation.Size = new System.Drawing.Size(62, 15);
            this.labelAdjustSaturation.TabIndex = 5;
            this.labelAdjustSaturation.Text = "Saturation";
            // 
            // labelAdjustDeadZone
            // 
            this.labelAdjustDeadZone.AutoSize = true;
            this.labelAdjustDeadZone.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustDeadZone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustDeadZone.Location = new System.Drawing.Point(24, 22);
            this.labelAdjustDeadZone.Name = "labelAdjustDeadZone";
            this.labelAdjustDeadZone.Size = new System.Drawing.Size(61, 15);
            this.labelAdjustDeadZone.TabIndex = 1;
            this.labelAdjustDeadZone.Text = "DeadZone";
            // 
            // numericUpDownAdjustDeadZone
            // 
            this.numericUpDownAdjustDeadZone.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustDeadZone.Location = new System.Drawing.Point(89, 20);
            this.numericUpDownAdjustDeadZone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustDeadZone.Name = "numericUpDownAdjustDeadZone";
            this.numericUpDownAdjustDeadZone.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustDeadZone.TabIndex = 2;
            this.numericUpDownAdjustDeadZone.ValueChanged += new System.EventHandler(this.OnJoystickValueChange);
            // 
            // comboBoxAdjustJoystick
            // 
            this.comboBoxAdjustJoystick.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxAdjustJoystick.FormattingEnabled = true;
            this.comboBoxAdjustJoystick.Location = new System.Drawing.Point(94, 3);
            this.comboBoxAdjustJoystick.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxAdjustJoystick.Name = "comboBoxAdjustJoystick";
            this.comboBoxAdjustJoystick.Size = new System.Drawing.Size(366, 23);
            this.comboBoxAdjustJoystick.TabIndex = 1;
            this.comboBoxAdjustJoystick.SelectedIndexChanged += new System.EventHandler(this.OnJoystickIndexChanged);
            // 
            // groupBoxAjustFunction
            // 
            this.groupBoxAjustFunction.Controls.Add(this.groupBoxAdjustNumber);
            this.groupBoxAjustFunction.Controls.Add(this.buttonAdjustASXInput);
            this.groupBoxAjustFunction.Controls.Add(this.buttonAdjustReset);
            this.groupBoxAjustFunction.Controls.Add(this.groupBoxAdjustPair);
            this.groupBoxAjustFunction.Controls.Add(this.groupBoxAdjustFunction);
            this.groupBoxAjustFunction.Controls.Add(this.groupBoxAjustRange);
            this.groupBoxAjustFunction.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxAjustFunction.Location = new System.Drawing.Point(3, 30);
            this.groupBoxAjustFunction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxAjustFunction.Name = "groupBoxAjustFunction";
            this.groupBoxAjustFunction.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxAjustFunction.Size = new System.Drawing.Size(546, 333);
            this.groupBoxAjustFunction.TabIndex = 3;
            this.groupBoxAjustFunction.TabStop = false;
            this.groupBoxAjustFunction.Text = "Joystick Function Edit";
            // 
            // groupBoxAdjustNumber
            // 
            this.groupBoxAdjustNumber.Controls.Add(this.label2);
            this.groupBoxAdjustNumber.Controls.Add(this.textBoxAjustOrigicalNumber);
            this.groupBoxAdjustNumber.Controls.Add(this.labelAdjImagePhysical);
            this.groupBoxAdjustNumber.Controls.Add(this.labelAjustPhysicalNumber);
            this.groupBoxAdjustNumber.Controls.Add(this.labelAdjImageLogical);
            this.groupBoxAdjustNumber.Controls.Add(this.labelAjustLogicalNumber);
            this.groupBoxAdjustNumber.Controls.Add(this.comboBoxAjustAssignNumber);
            this.groupBoxAdjustNumber.Location = new System.Drawing.Point(7, 23);
            this.groupBoxAdjustNumber.Name = "groupBoxAdjustNumber";
            this.groupBoxAdjustNumber.Size = new System.Drawing.Size(307, 95);
            this.groupBoxAdjustNumber.TabIndex = 0;
            this.groupBoxAdjustNumber.TabStop = false;
            this.groupBoxAdjustNumber.Text = "Number Assign";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Lucida Sans Unicode", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(122, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 34);
            this.label2.TabIndex = 3;
            this.label2.Text = "←";
            // 
            // textBoxAjustOrigicalNumber
            // 
            this.textBoxAjustOrigicalNumber.Location = new System.Drawing.Point(179, 62);
            this.textBoxAjustOrigicalNumber.Name = "textBoxAjustOrigicalNumber";
            this.textBoxAjustOrigicalNumber.ReadOnly = true;
            this.textBoxAjustOrigicalNumber.Size = new System.Drawing.Size(52, 24);
            this.textBoxAjustOrigicalNumber.TabIndex = 6;
            // 
            // labelAdjImagePhysical
            // 
            this.labelAdjImagePhysical.Image = global::LLJoyGUI.Properties.Resources.DInput;
            this.labelAdjImagePhysical.Location = new System.Drawing.Point(196, 23);
            this.labelAdjImagePhysical.Name = "labelAdjImagePhysical";
            this.labelAdjImagePhysical.Size = new System.Drawing.Size(20, 20);
            this.labelAdjImagePhysical.TabIndex = 4;
            // 
            // labelAjustPhysicalNumber
            // 
            this.labelAjustPhysicalNumber.Location = new System.Drawing.Point(165, 42);
            this.labelAjustPhysicalNumber.Name = "labelAjustPhysicalNumber";
            this.labelAjustPhysicalNumber.Size = new System.Drawing.Size(80, 15);
            this.labelAjustPhysicalNumber.TabIndex = 5;
            this.labelAjustPhysicalNumber.Text = "Physical No.";
            this.labelAjustPhysicalNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjImageLogical
            // 
            this.labelAdjImageLogical.Image = global::LLJoyGUI.Properties.Resources.LLJoySmall;
            this.labelAdjImageLogical.Location = new System.Drawing.Point(73, 23);
            this.labelAdjImageLogical.Name = "labelAdjImageLogical";
            this.labelAdjImageLogical.Size = new System.Drawing.Size(20, 20);
            this.labelAdjImageLogical.TabIndex = 0;
            // 
            // labelAjustLogicalNumber
            // 
            this.labelAjustLogicalNumber.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAjustLogicalNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAjustLogicalNumber.Location = new System.Drawing.Point(43, 42);
            this.labelAjustLogicalNumber.Name = "labelAjustLogicalNumber";
            this.labelAjustLogicalNumber.Size = new System.Drawing.Size(80, 15);
            this.labelAjustLogicalNumber.TabIndex = 1;
            this.labelAjustLogicalNumber.Text = "Logical No.";
            this.labelAjustLogicalNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxAjustAssignNumber
            // 
            this.comboBoxAjustAssignNumber.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxAjustAssignNumber.FormattingEnabled = true;
            this.comboBoxAjustAssignNumber.Items.AddRange(new object[] {
            "none",
            "0",
            "1",
            "2",
            "3"});
            this.comboBoxAjustAssignNumber.Location = new System.Drawing.Point(57, 62);
            this.comboBoxAjustAssignNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxAjustAssignNumber.Name = "comboBoxAjustAssignNumber";
            this.comboBoxAjustAssignNumber.Size = new System.Drawing.Size(52, 23);
            this.comboBoxAjustAssignNumber.TabIndex = 2;
            this.comboBoxAjustAssignNumber.SelectedIndexChanged += new System.EventHandler(this.OnJoystickAssignChange);
            // 
            // buttonAdjustASXInput
            // 
            this.buttonAdjustASXInput.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdjustASXInput.Image")));
            this.buttonAdjustASXInput.Location = new System.Drawing.Point(321, 19);
            this.buttonAdjustASXInput.Name = "buttonAdjustASXInput";
            this.buttonAdjustASXInput.Size = new System.Drawing.Size(106, 24);
            this.buttonAdjustASXInput.TabIndex = 3;
            this.buttonAdjustASXInput.Text = "As XInput";
            this.buttonAdjustASXInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAdjustASXInput.UseVisualStyleBackColor = true;
            this.buttonAdjustASXInput.Click += new System.EventHandler(this.buttonAdjustASXInput_Click);
            // 
            // buttonAdjustReset
            // 
            this.buttonAdjustReset.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonAdjustReset.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdjustReset.Image")));
            this.buttonAdjustReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAdjustReset.Location = new System.Drawing.Point(432, 19);
            this.buttonAdjustReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonAdjustReset.Name = "buttonAdjustReset";
            this.buttonAdjustReset.Size = new System.Drawing.Size(106, 24);
            this.buttonAdjustReset.TabIndex = 4;
            this.buttonAdjustReset.Text = "Reset Assign";
            this.buttonAdjustReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAdjustReset.UseVisualStyleBackColor = true;
            this.buttonAdjustReset.Click += new System.EventHandler(this.buttonAdjustReset_Click);
            // 
            // groupBoxAdjustPair
            // 
            this.groupBoxAdjustPair.Controls.Add(this.labelAdjFromXY);
            this.groupBoxAdjustPair.Controls.Add(this.labelAdjImagePairX);
            this.groupBoxAdjustPair.Controls.Add(this.labelAdjImagePairY);
            this.groupBoxAdjustPair.Controls.Add(this.labelAdjImagePairXY);
            this.groupBoxAdjustPair.Controls.Add(this.comboBoxAdjustPairY);
            this.groupBoxAdjustPair.Controls.Add(this.comboBoxAdjustPairX);
            this.groupBoxAdjustPair.Controls.Add(this.labelAdjustPair);
            this.groupBoxAdjustPair.Controls.Add(this.labelAdjustPairY);
            this.groupBoxAdjustPair.Controls.Add(this.labelAdjustPairX);
            this.groupBoxAdjustPair.Controls.Add(this.listBoxPair);
            this.groupBoxAdjustPair.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxAdjustPair.Location = new System.Drawing.Point(7, 238);
            this.groupBoxAdjustPair.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxAdjustPair.Name = "groupBoxAdjustPair";
            this.groupBoxAdjustPair.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxAdjustPair.Size = new System.Drawing.Size(307, 89);
            this.groupBoxAdjustPair.TabIndex = 2;
            this.groupBoxAdjustPair.TabStop = false;
            this.groupBoxAdjustPair.Text = "8Dirs Pair Assign";
            // 
            // labelAdjFromXY
            // 
            this.labelAdjFromXY.AutoSize = true;
            this.labelAdjFromXY.Font = new System.Drawing.Font("Lucida Sans Unicode", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdjFromXY.Location = new System.Drawing.Point(96, 32);
            this.labelAdjFromXY.Name = "labelAdjFromXY";
            this.labelAdjFromXY.Size = new System.Drawing.Size(40, 34);
            this.labelAdjFromXY.TabIndex = 3;
            this.labelAdjFromXY.Text = "←";
            // 
            // labelAdjImagePairX
            // 
            this.labelAdjImagePairX.Image = global::LLJoyGUI.Properties.Resources.PairX;
            this.labelAdjImagePairX.Location = new System.Drawing.Point(141, 27);
            this.labelAdjImagePairX.Name = "labelAdjImagePairX";
            this.labelAdjImagePairX.Size = new System.Drawing.Size(20, 20);
            this.labelAdjImagePairX.TabIndex = 4;
            // 
            // labelAdjImagePairY
            // 
            this.labelAdjImagePairY.Image = global::LLJoyGUI.Properties.Resources.PairY;
            this.labelAdjImagePairY.Location = new System.Drawing.Point(141, 59);
            this.labelAdjImagePairY.Name = "labelAdjImagePairY";
            this.labelAdjImagePairY.Size = new System.Drawing.Size(20, 20);
            this.labelAdjImagePairY.TabIndex = 6;
            // 
            // labelAdjImagePairXY
            // 
            this.labelAdjImagePairXY.Image = global::LLJoyGUI.Properties.Resources.Pair8;
            this.labelAdjImagePairXY.Location = new System.Drawing.Point(44, 19);
            this.labelAdjImagePairXY.Name = "labelAdjImagePairXY";
            this.labelAdjImagePairXY.Size = new System.Drawing.Size(20, 20);
            this.labelAdjImagePairXY.TabIndex = 0;
            // 
            // comboBoxAdjustPairY
            // 
            this.comboBoxAdjustPairY.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxAdjustPairY.FormattingEnabled = true;
            this.comboBoxAdjustPairY.Location = new System.Drawing.Point(211, 57);
            this.comboBoxAdjustPairY.Name = "comboBoxAdjustPairY";
            this.comboBoxAdjustPairY.Size = new System.Drawing.Size(45, 25);
            this.comboBoxAdjustPairY.TabIndex = 9;
            this.comboBoxAdjustPairY.SelectedIndexChanged += new System.EventHandler(this.OnPairXYIndexChanged);
            // 
            // comboBoxAdjustPairX
            // 
            this.comboBoxAdjustPairX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxAdjustPairX.FormattingEnabled = true;
            this.comboBoxAdjustPairX.Location = new System.Drawing.Point(211, 26);
            this.comboBoxAdjustPairX.Name = "comboBoxAdjustPairX";
            this.comboBoxAdjustPairX.Size = new System.Drawing.Size(45, 25);
            this.comboBoxAdjustPairX.TabIndex = 8;
            this.comboBoxAdjustPairX.SelectedIndexChanged += new System.EventHandler(this.OnPairXYIndexChanged);
            // 
            // labelAdjustPair
            // 
            this.labelAdjustPair.AutoSize = true;
            this.labelAdjustPair.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustPair.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustPair.Location = new System.Drawing.Point(62, 21);
            this.labelAdjustPair.Name = "labelAdjustPair";
            this.labelAdjustPair.Size = new System.Drawing.Size(27, 15);
            this.labelAdjustPair.TabIndex = 1;
            this.labelAdjustPair.Text = "Pair";
            // 
            // labelAdjustPairY
            // 
            this.labelAdjustPairY.AutoSize = true;
            this.labelAdjustPairY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustPairY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustPairY.Location = new System.Drawing.Point(161, 60);
            this.labelAdjustPairY.Name = "labelAdjustPairY";
            this.labelAdjustPairY.Size = new System.Drawing.Size(41, 15);
            this.labelAdjustPairY.TabIndex = 7;
            this.labelAdjustPairY.Text = "Y Axis";
            // 
            // labelAdjustPairX
            // 
            this.labelAdjustPairX.AutoSize = true;
            this.labelAdjustPairX.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustPairX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustPairX.Location = new System.Drawing.Point(161, 29);
            this.labelAdjustPairX.Name = "labelAdjustPairX";
            this.labelAdjustPairX.Size = new System.Drawing.Size(41, 15);
            this.labelAdjustPairX.TabIndex = 5;
            this.labelAdjustPairX.Text = "X Axis";
            // 
            // listBoxPair
            // 
            this.listBoxPair.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxPair.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.listBoxPair.FormattingEnabled = true;
            this.listBoxPair.ItemHeight = 15;
            this.listBoxPair.Location = new System.Drawing.Point(45, 41);
            this.listBoxPair.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listBoxPair.Name = "listBoxPair";
            this.listBoxPair.Size = new System.Drawing.Size(45, 34);
            this.listBoxPair.TabIndex = 2;
            this.listBoxPair.SelectedIndexChanged += new System.EventHandler(this.OnPairIndexChanged);
            // 
            // groupBoxAdjustFunction
            // 
            this.groupBoxAdjustFunction.Controls.Add(this.label1);
            this.groupBoxAdjustFunction.Controls.Add(this.labelAdjImageLLJoy);
            this.groupBoxAdjustFunction.Controls.Add(this.labelAdjustOriginal);
            this.groupBoxAdjustFunction.Controls.Add(this.labelAdjustUsing);
            this.groupBoxAdjustFunction.Controls.Add(this.labelAdjustFrom);
            this.groupBoxAdjustFunction.Controls.Add(this.checkedListBoxAdjustFunc);
            this.groupBoxAdjustFunction.Controls.Add(this.checkBoxAdjustXInput);
            this.groupBoxAdjustFunction.Controls.Add(this.listBoxAjustFunc);
            this.groupBoxAdjustFunction.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxAdjustFunction.Location = new System.Drawing.Point(321, 51);
            this.groupBoxAdjustFunction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxAdjustFunction.Name = "groupBoxAdjustFunction";
            this.groupBoxAdjustFunction.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxAdjustFunction.Size = new System.Drawing.Size(217, 276);
            this.groupBoxAdjustFunction.TabIndex = 5;
            this.groupBoxAdjustFunction.TabStop = false;
            this.groupBoxAdjustFunction.Text = "Function Assign";
            // 
            // label1
            // 
            this.label1.Image = global::LLJoyGUI.Properties.Resources.DInput;
            this.label1.Location = new System.Drawing.Point(132, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 20);
            this.label1.TabIndex = 4;
            // 
            // labelAdjImageLLJoy
            // 
            this.labelAdjImageLLJoy.Image = global::LLJoyGUI.Properties.Resources.LLJoySmall;
            this.labelAdjImageLLJoy.Location = new System.Drawing.Point(14, 47);
            this.labelAdjImageLLJoy.Name = "labelAdjImageLLJoy";
            this.labelAdjImageLLJoy.Size = new System.Drawing.Size(20, 20);
            this.labelAdjImageLLJoy.TabIndex = 1;
            // 
            // labelAdjustOriginal
            // 
            this.labelAdjustOriginal.AutoSize = true;
            this.labelAdjustOriginal.Location = new System.Drawing.Point(151, 50);
            this.labelAdjustOriginal.Name = "labelAdjustOriginal";
            this.labelAdjustOriginal.Size = new System.Drawing.Size(50, 15);
            this.labelAdjustOriginal.TabIndex = 5;
            this.labelAdjustOriginal.Text = "Original";
            // 
            // labelAdjustUsing
            // 
            this.labelAdjustUsing.AutoSize = true;
            this.labelAdjustUsing.Location = new System.Drawing.Point(35, 50);
            this.labelAdjustUsing.Name = "labelAdjustUsing";
            this.labelAdjustUsing.Size = new System.Drawing.Size(35, 15);
            this.labelAdjustUsing.TabIndex = 2;
            this.labelAdjustUsing.Text = "LLJoy";
            // 
            // labelAdjustFrom
            // 
            this.labelAdjustFrom.AutoSize = true;
            this.labelAdjustFrom.Font = new System.Drawing.Font("Lucida Sans Unicode", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdjustFrom.Location = new System.Drawing.Point(89, 147);
            this.labelAdjustFrom.Name = "labelAdjustFrom";
            this.labelAdjustFrom.Size = new System.Drawing.Size(40, 34);
            this.labelAdjustFrom.TabIndex = 7;
            this.labelAdjustFrom.Text = "←";
            // 
            // checkedListBoxAdjustFunc
            // 
            this.checkedListBoxAdjustFunc.CheckOnClick = true;
            this.checkedListBoxAdjustFunc.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkedListBoxAdjustFunc.FormattingEnabled = true;
            this.checkedListBoxAdjustFunc.Location = new System.Drawing.Point(129, 70);
            this.checkedListBoxAdjustFunc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.checkedListBoxAdjustFunc.Name = "checkedListBoxAdjustFunc";
            this.checkedListBoxAdjustFunc.Size = new System.Drawing.Size(80, 194);
            this.checkedListBoxAdjustFunc.TabIndex = 6;
            this.checkedListBoxAdjustFunc.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnItemCheck);
            this.checkedListBoxAdjustFunc.SelectedIndexChanged += new System.EventHandler(this.OnFuncChanged);
            // 
            // checkBoxAdjustXInput
            // 
            this.checkBoxAdjustXInput.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxAdjustXInput.Image = global::LLJoyGUI.Properties.Resources.XInput;
            this.checkBoxAdjustXInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxAdjustXInput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxAdjustXInput.Location = new System.Drawing.Point(15, 20);
            this.checkBoxAdjustXInput.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.checkBoxAdjustXInput.Name = "checkBoxAdjustXInput";
            this.checkBoxAdjustXInput.Size = new System.Drawing.Size(140, 26);
            this.checkBoxAdjustXInput.TabIndex = 0;
            this.checkBoxAdjustXInput.Text = "Show XInput Only";
            this.checkBoxAdjustXInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxAdjustXInput.UseVisualStyleBackColor = true;
            this.checkBoxAdjustXInput.CheckedChanged += new System.EventHandler(this.OnXInputChanged);
            // 
            // listBoxAjustFunc
            // 
            this.listBoxAjustFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxAjustFunc.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.listBoxAjustFunc.FormattingEnabled = true;
            this.listBoxAjustFunc.ItemHeight = 19;
            this.listBoxAjustFunc.Location = new System.Drawing.Point(9, 70);
            this.listBoxAjustFunc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listBoxAjustFunc.Name = "listBoxAjustFunc";
            this.listBoxAjustFunc.Size = new System.Drawing.Size(80, 194);
            this.listBoxAjustFunc.TabIndex = 3;
            this.listBoxAjustFunc.SelectedIndexChanged += new System.EventHandler(this.OnFuncIndexChanged);
            // 
            // labelAdjustJoystick
            // 
            this.labelAdjustJoystick.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustJoystick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustJoystick.Location = new System.Drawing.Point(7, 7);
            this.labelAdjustJoystick.Name = "labelAdjustJoystick";
            this.labelAdjustJoystick.Size = new System.Drawing.Size(80, 15);
            this.labelAdjustJoystick.TabIndex = 0;
            this.labelAdjustJoystick.Text = "Joystick";
            this.labelAdjustJoystick.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxAdjustRunning
            // 
            this.groupBoxAdjustRunning.Controls.Add(this.labelAjdImgPOV);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAjdImgROT);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAjdImgXY);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjImgButton);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjImgAxis);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn24);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn23);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn22);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn21);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn20);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn19);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn18);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn17);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn16);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn15);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn14);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn13);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn12);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn11);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn10);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn9);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn8);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn7);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn6);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn5);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn4);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn3);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn2);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustBtn1);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustRunButton);
            this.groupBoxAdjustRunning.Controls.Add(this.pictureBoxAdjustS2TR);
            this.groupBoxAdjustRunning.Controls.Add(this.label7);
            this.groupBoxAdjustRunning.Controls.Add(this.pictureBoxAdjustS1TL);
            this.groupBoxAdjustRunning.Controls.Add(this.label6);
            this.groupBoxAdjustRunning.Controls.Add(this.pictureBoxAdjustRZ);
            this.groupBoxAdjustRunning.Controls.Add(this.label5);
            this.groupBoxAdjustRunning.Controls.Add(this.label4);
            this.groupBoxAdjustRunning.Controls.Add(this.pictureBoxAdjustZ);
            this.groupBoxAdjustRunning.Controls.Add(this.label3);
            this.groupBoxAdjustRunning.Controls.Add(this.pictureBoxAdjustPOV);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustROTPair);
            this.groupBoxAdjustRunning.Controls.Add(this.pictureBoxAdjustROT);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustRunXYPair);
            this.groupBoxAdjustRunning.Controls.Add(this.pictureBoxAdjustXY);
            this.groupBoxAdjustRunning.Controls.Add(this.labelAdjustRunJoystick);
            this.groupBoxAdjustRunning.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxAdjustRunning.Location = new System.Drawing.Point(3, 369);
            this.groupBoxAdjustRunning.Name = "groupBoxAdjustRunning";
            this.groupBoxAdjustRunning.Size = new System.Drawing.Size(545, 214);
            this.groupBoxAdjustRunning.TabIndex = 4;
            this.groupBoxAdjustRunning.TabStop = false;
            this.groupBoxAdjustRunning.Text = "Runing Confirmation";
            this.groupBoxAdjustRunning.Enter += new System.EventHandler(this.groupBoxAdjustRunning_Enter);
            // 
            // labelAjdImgPOV
            // 
            this.labelAjdImgPOV.Image = global::LLJoyGUI.Properties.Resources.POV81;
            this.labelAjdImgPOV.Location = new System.Drawing.Point(298, 21);
            this.labelAjdImgPOV.Name = "labelAjdImgPOV";
            this.labelAjdImgPOV.Size = new System.Drawing.Size(20, 20);
            this.labelAjdImgPOV.TabIndex = 6;
            // 
            // labelAjdImgROT
            // 
            this.labelAjdImgROT.Image = global::LLJoyGUI.Properties.Resources.AXSROT;
            this.labelAjdImgROT.Location = new System.Drawing.Point(191, 21);
            this.labelAjdImgROT.Name = "labelAjdImgROT";
            this.labelAjdImgROT.Size = new System.Drawing.Size(20, 20);
            this.labelAjdImgROT.TabIndex = 4;
            // 
            // labelAjdImgXY
            // 
            this.labelAjdImgXY.Image = global::LLJoyGUI.Properties.Resources.AXSXY;
            this.labelAjdImgXY.Location = new System.Drawing.Point(86, 21);
            this.labelAjdImgXY.Name = "labelAjdImgXY";
            this.labelAjdImgXY.Size = new System.Drawing.Size(20, 20);
            this.labelAjdImgXY.TabIndex = 2;
            // 
            // labelAdjImgButton
            // 
            this.labelAdjImgButton.Image = global::LLJoyGUI.Properties.Resources.ClicksBMP;
            this.labelAdjImgButton.Location = new System.Drawing.Point(9, 165);
            this.labelAdjImgButton.Name = "labelAdjImgButton";
            this.labelAdjImgButton.Size = new System.Drawing.Size(20, 20);
            this.labelAdjImgButton.TabIndex = 12;
            // 
            // labelAdjImgAxis
            // 
            this.labelAdjImgAxis.Image = global::LLJoyGUI.Properties.Resources.LevelBMP;
            this.labelAdjImgAxis.Location = new System.Drawing.Point(9, 59);
            this.labelAdjImgAxis.Name = "labelAdjImgAxis";
            this.labelAdjImgAxis.Size = new System.Drawing.Size(20, 20);
            this.labelAdjImgAxis.TabIndex = 0;
            // 
            // labelAdjustBtn24
            // 
            this.labelAdjustBtn24.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn24.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn24.Image = global::LLJoyGUI.Properties.Resources.BTN24;
            this.labelAdjustBtn24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn24.Location = new System.Drawing.Point(379, 180);
            this.labelAdjustBtn24.Name = "labelAdjustBtn24";
            this.labelAdjustBtn24.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn24.TabIndex = 37;
            this.labelAdjustBtn24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn23
            // 
            this.labelAdjustBtn23.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn23.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn23.Image = global::LLJoyGUI.Properties.Resources.BTN23;
            this.labelAdjustBtn23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn23.Location = new System.Drawing.Point(352, 180);
            this.labelAdjustBtn23.Name = "labelAdjustBtn23";
            this.labelAdjustBtn23.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn23.TabIndex = 36;
            this.labelAdjustBtn23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn22
            // 
            this.labelAdjustBtn22.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn22.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn22.Image = global::LLJoyGUI.Properties.Resources.BTN22;
            this.labelAdjustBtn22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn22.Location = new System.Drawing.Point(325, 180);
            this.labelAdjustBtn22.Name = "labelAdjustBtn22";
            this.labelAdjustBtn22.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn22.TabIndex = 35;
            this.labelAdjustBtn22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn21
            // 
            this.labelAdjustBtn21.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn21.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn21.Image = global::LLJoyGUI.Properties.Resources.BTN21;
            this.labelAdjustBtn21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn21.Location = new System.Drawing.Point(298, 180);
            this.labelAdjustBtn21.Name = "labelAdjustBtn21";
            this.labelAdjustBtn21.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn21.TabIndex = 34;
            this.labelAdjustBtn21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn20
            // 
            this.labelAdjustBtn20.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn20.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn20.Image = global::LLJoyGUI.Properties.Resources.BTN20;
            this.labelAdjustBtn20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn20.Location = new System.Drawing.Point(271, 180);
            this.labelAdjustBtn20.Name = "labelAdjustBtn20";
            this.labelAdjustBtn20.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn20.TabIndex = 33;
            this.labelAdjustBtn20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn19
            // 
            this.labelAdjustBtn19.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn19.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn19.Image = global::LLJoyGUI.Properties.Resources.BTN19;
            this.labelAdjustBtn19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn19.Location = new System.Drawing.Point(244, 180);
            this.labelAdjustBtn19.Name = "labelAdjustBtn19";
            this.labelAdjustBtn19.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn19.TabIndex = 32;
            this.labelAdjustBtn19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn18
            // 
            this.labelAdjustBtn18.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn18.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn18.Image = global::LLJoyGUI.Properties.Resources.BTN18;
            this.labelAdjustBtn18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn18.Location = new System.Drawing.Point(217, 180);
            this.labelAdjustBtn18.Name = "labelAdjustBtn18";
            this.labelAdjustBtn18.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn18.TabIndex = 31;
            this.labelAdjustBtn18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn17
            // 
            this.labelAdjustBtn17.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn17.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn17.Image = global::LLJoyGUI.Properties.Resources.BTN17;
            this.labelAdjustBtn17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn17.Location = new System.Drawing.Point(190, 180);
            this.labelAdjustBtn17.Name = "labelAdjustBtn17";
            this.labelAdjustBtn17.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn17.TabIndex = 30;
            this.labelAdjustBtn17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn16
            // 
            this.labelAdjustBtn16.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn16.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn16.Image = global::LLJoyGUI.Properties.Resources.BTN16;
            this.labelAdjustBtn16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn16.Location = new System.Drawing.Point(163, 180);
            this.labelAdjustBtn16.Name = "labelAdjustBtn16";
            this.labelAdjustBtn16.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn16.TabIndex = 29;
            this.labelAdjustBtn16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn15
            // 
            this.labelAdjustBtn15.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn15.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn15.Image = global::LLJoyGUI.Properties.Resources.BTN15;
            this.labelAdjustBtn15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn15.Location = new System.Drawing.Point(136, 180);
            this.labelAdjustBtn15.Name = "labelAdjustBtn15";
            this.labelAdjustBtn15.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn15.TabIndex = 28;
            this.labelAdjustBtn15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn14
            // 
            this.labelAdjustBtn14.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn14.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn14.Image = global::LLJoyGUI.Properties.Resources.BTN14;
            this.labelAdjustBtn14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn14.Location = new System.Drawing.Point(109, 180);
            this.labelAdjustBtn14.Name = "labelAdjustBtn14";
            this.labelAdjustBtn14.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn14.TabIndex = 27;
            this.labelAdjustBtn14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn13
            // 
            this.labelAdjustBtn13.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn13.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn13.Image = global::LLJoyGUI.Properties.Resources.BTN13;
            this.labelAdjustBtn13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn13.Location = new System.Drawing.Point(82, 180);
            this.labelAdjustBtn13.Name = "labelAdjustBtn13";
            this.labelAdjustBtn13.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn13.TabIndex = 26;
            this.labelAdjustBtn13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn12
            // 
            this.labelAdjustBtn12.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn12.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn12.Image = global::LLJoyGUI.Properties.Resources.BTN12;
            this.labelAdjustBtn12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn12.Location = new System.Drawing.Point(379, 153);
            this.labelAdjustBtn12.Name = "labelAdjustBtn12";
            this.labelAdjustBtn12.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn12.TabIndex = 25;
            this.labelAdjustBtn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn11
            // 
            this.labelAdjustBtn11.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn11.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn11.Image = global::LLJoyGUI.Properties.Resources.BTN11;
            this.labelAdjustBtn11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn11.Location = new System.Drawing.Point(352, 153);
            this.labelAdjustBtn11.Name = "labelAdjustBtn11";
            this.labelAdjustBtn11.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn11.TabIndex = 24;
            this.labelAdjustBtn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn10
            // 
            this.labelAdjustBtn10.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn10.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn10.Image = global::LLJoyGUI.Properties.Resources.BTN10;
            this.labelAdjustBtn10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn10.Location = new System.Drawing.Point(325, 153);
            this.labelAdjustBtn10.Name = "labelAdjustBtn10";
            this.labelAdjustBtn10.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn10.TabIndex = 23;
            this.labelAdjustBtn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn9
            // 
            this.labelAdjustBtn9.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn9.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn9.Image = global::LLJoyGUI.Properties.Resources.BTN09;
            this.labelAdjustBtn9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn9.Location = new System.Drawing.Point(298, 153);
            this.labelAdjustBtn9.Name = "labelAdjustBtn9";
            this.labelAdjustBtn9.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn9.TabIndex = 22;
            this.labelAdjustBtn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn8
            // 
            this.labelAdjustBtn8.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn8.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn8.Image = global::LLJoyGUI.Properties.Resources.BTN08;
            this.labelAdjustBtn8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn8.Location = new System.Drawing.Point(271, 153);
            this.labelAdjustBtn8.Name = "labelAdjustBtn8";
            this.labelAdjustBtn8.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn8.TabIndex = 21;
            this.labelAdjustBtn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn7
            // 
            this.labelAdjustBtn7.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn7.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn7.Image = global::LLJoyGUI.Properties.Resources.BTN07;
            this.labelAdjustBtn7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn7.Location = new System.Drawing.Point(244, 153);
            this.labelAdjustBtn7.Name = "labelAdjustBtn7";
            this.labelAdjustBtn7.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn7.TabIndex = 20;
            this.labelAdjustBtn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn6
            // 
            this.labelAdjustBtn6.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn6.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn6.Image = global::LLJoyGUI.Properties.Resources.BTN06;
            this.labelAdjustBtn6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn6.Location = new System.Drawing.Point(217, 153);
            this.labelAdjustBtn6.Name = "labelAdjustBtn6";
            this.labelAdjustBtn6.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn6.TabIndex = 19;
            this.labelAdjustBtn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn5
            // 
            this.labelAdjustBtn5.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn5.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn5.Image = global::LLJoyGUI.Properties.Resources.BTN05;
            this.labelAdjustBtn5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn5.Location = new System.Drawing.Point(190, 153);
            this.labelAdjustBtn5.Name = "labelAdjustBtn5";
            this.labelAdjustBtn5.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn5.TabIndex = 18;
            this.labelAdjustBtn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn4
            // 
            this.labelAdjustBtn4.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn4.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn4.Image = global::LLJoyGUI.Properties.Resources.BTN04;
            this.labelAdjustBtn4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn4.Location = new System.Drawing.Point(163, 153);
            this.labelAdjustBtn4.Name = "labelAdjustBtn4";
            this.labelAdjustBtn4.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn4.TabIndex = 17;
            this.labelAdjustBtn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn3
            // 
            this.labelAdjustBtn3.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn3.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn3.Image = global::LLJoyGUI.Properties.Resources.BTN03;
            this.labelAdjustBtn3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn3.Location = new System.Drawing.Point(136, 153);
            this.labelAdjustBtn3.Name = "labelAdjustBtn3";
            this.labelAdjustBtn3.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn3.TabIndex = 16;
            this.labelAdjustBtn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn2
            // 
            this.labelAdjustBtn2.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn2.Image = global::LLJoyGUI.Properties.Resources.BTN02;
            this.labelAdjustBtn2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn2.Location = new System.Drawing.Point(109, 153);
            this.labelAdjustBtn2.Name = "labelAdjustBtn2";
            this.labelAdjustBtn2.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn2.TabIndex = 15;
            this.labelAdjustBtn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustBtn1
            // 
            this.labelAdjustBtn1.BackColor = System.Drawing.Color.White;
            this.labelAdjustBtn1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAdjustBtn1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustBtn1.Image = global::LLJoyGUI.Properties.Resources.BTN01;
            this.labelAdjustBtn1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustBtn1.Location = new System.Drawing.Point(82, 153);
            this.labelAdjustBtn1.Name = "labelAdjustBtn1";
            this.labelAdjustBtn1.Size = new System.Drawing.Size(22, 22);
            this.labelAdjustBtn1.TabIndex = 14;
            this.labelAdjustBtn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdjustRunButton
            // 
            this.labelAdjustRunButton.AutoSize = true;
            this.labelAdjustRunButton.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustRunButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustRunButton.Location = new System.Drawing.Point(27, 167);
            this.labelAdjustRunButton.Name = "labelAdjustRunButton";
            this.labelAdjustRunButton.Size = new System.Drawing.Size(48, 15);
            this.labelAdjustRunButton.TabIndex = 13;
            this.labelAdjustRunButton.Text = "Buttons";
            // 
            // pictureBoxAdjustS2TR
            // 
            this.pictureBoxAdjustS2TR.BackColor = System.Drawing.Color.White;
            this.pictureBoxAdjustS2TR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxAdjustS2TR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxAdjustS2TR.Location = new System.Drawing.Point(432, 124);
            this.pictureBoxAdjustS2TR.Name = "pictureBoxAdjustS2TR";
            this.pictureBoxAdjustS2TR.Size = new System.Drawing.Size(101, 20);
            this.pictureBoxAdjustS2TR.TabIndex = 21;
            this.pictureBoxAdjustS2TR.TabStop = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label7.Image = global::LLJoyGUI.Properties.Resources.AXSS2RT;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(407, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 20);
            this.label7.TabIndex = 11;
            // 
            // pictureBoxAdjustS1TL
            // 
            this.pictureBoxAdjustS1TL.BackColor = System.Drawing.Color.White;
            this.pictureBoxAdjustS1TL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxAdjustS1TL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxAdjustS1TL.Location = new System.Drawing.Point(432, 94);
            this.pictureBoxAdjustS1TL.Name = "pictureBoxAdjustS1TL";
            this.pictureBoxAdjustS1TL.Size = new System.Drawing.Size(101, 20);
            this.pictureBoxAdjustS1TL.TabIndex = 19;
            this.pictureBoxAdjustS1TL.TabStop = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label6.Image = global::LLJoyGUI.Properties.Resources.AXSS1LT;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(407, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 20);
            this.label6.TabIndex = 10;
            // 
            // pictureBoxAdjustRZ
            // 
            this.pictureBoxAdjustRZ.BackColor = System.Drawing.Color.White;
            this.pictureBoxAdjustRZ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxAdjustRZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxAdjustRZ.Location = new System.Drawing.Point(433, 64);
            this.pictureBoxAdjustRZ.Name = "pictureBoxAdjustRZ";
            this.pictureBoxAdjustRZ.Size = new System.Drawing.Size(101, 20);
            this.pictureBoxAdjustRZ.TabIndex = 17;
            this.pictureBoxAdjustRZ.TabStop = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label5.Image = global::LLJoyGUI.Properties.Resources.AXSRZ;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(407, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 20);
            this.label5.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label4.Image = global::LLJoyGUI.Properties.Resources.AXSZ;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(407, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 20);
            this.label4.TabIndex = 8;
            // 
            // pictureBoxAdjustZ
            // 
            this.pictureBoxAdjustZ.BackColor = System.Drawing.Color.White;
            this.pictureBoxAdjustZ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxAdjustZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxAdjustZ.Location = new System.Drawing.Point(433, 34);
            this.pictureBoxAdjustZ.Name = "pictureBoxAdjustZ";
            this.pictureBoxAdjustZ.Size = new System.Drawing.Size(101, 20);
            this.pictureBoxAdjustZ.TabIndex = 14;
            this.pictureBoxAdjustZ.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(317, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "POV / DPad";
            // 
            // pictureBoxAdjustPOV
            // 
            this.pictureBoxAdjustPOV.BackColor = System.Drawing.Color.White;
            this.pictureBoxAdjustPOV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxAdjustPOV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxAdjustPOV.Location = new System.Drawing.Point(296, 42);
            this.pictureBoxAdjustPOV.Name = "pictureBoxAdjustPOV";
            this.pictureBoxAdjustPOV.Size = new System.Drawing.Size(101, 101);
            this.pictureBoxAdjustPOV.TabIndex = 12;
            this.pictureBoxAdjustPOV.TabStop = false;
            // 
            // labelAdjustROTPair
            // 
            this.labelAdjustROTPair.AutoSize = true;
            this.labelAdjustROTPair.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustROTPair.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustROTPair.Location = new System.Drawing.Point(211, 23);
            this.labelAdjustROTPair.Name = "labelAdjustROTPair";
            this.labelAdjustROTPair.Size = new System.Drawing.Size(74, 15);
            this.labelAdjustROTPair.TabIndex = 5;
            this.labelAdjustROTPair.Text = "RX / RY Axis";
            // 
            // pictureBoxAdjustROT
            // 
            this.pictureBoxAdjustROT.BackColor = System.Drawing.Color.White;
            this.pictureBoxAdjustROT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxAdjustROT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxAdjustROT.Location = new System.Drawing.Point(189, 42);
            this.pictureBoxAdjustROT.Name = "pictureBoxAdjustROT";
            this.pictureBoxAdjustROT.Size = new System.Drawing.Size(101, 101);
            this.pictureBoxAdjustROT.TabIndex = 10;
            this.pictureBoxAdjustROT.TabStop = false;
            // 
            // labelAdjustRunXYPair
            // 
            this.labelAdjustRunXYPair.AutoSize = true;
            this.labelAdjustRunXYPair.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAdjustRunXYPair.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdjustRunXYPair.Location = new System.Drawing.Point(107, 23);
            this.labelAdjustRunXYPair.Name = "labelAdjustRunXYPair";
            this.labelAdjustRunXYPair.Size = new System.Drawing.Size(72, 15);
            this.labelAdjustRunXYPair.TabIndex = 3;
            this.labelAdjustRunXYPair.Text = "LX / LY Axis";
            // 
            // pictureBoxAdjustXY
            // 
            this.pictureBoxAdjustXY.BackColor = System.Drawing.Color.White;
            this.pictureBoxAdjustXY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxAdjustXY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxAdjustXY.Location = new System.Drawing.Point(82, 42);
            this.pictureBoxAdjustXY.Name = "pictureBoxAdjustXY";
            this.pictureBoxAdjustXY.Size = new System.Drawing.Size(101, 101);
            this.pictureBoxAdjustXY.TabIndex = 8;
            this.pictureBoxAdjustXY.TabStop = false;
            // 
            // buttonAdjustUpdate
            // 
            this.buttonAdjustUpdate.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonAdjustUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdjustUpdate.Image")));
            this.buttonAdjustUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAdjustUpdate.Location = new System.Drawing.Point(468, 3);
            this.buttonAdjustUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonAdjustUpdate.Name = "buttonAdjustUpdate";
            this.buttonAdjustUpdate.Size = new System.Drawing.Size(78, 24);
            this.buttonAdjustUpdate.TabIndex = 2;
            this.buttonAdjustUpdate.Text = "Update";
            this.buttonAdjustUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAdjustUpdate.UseVisualStyleBackColor = true;
            this.buttonAdjustUpdate.Click += new System.EventHandler(this.OnRefindJoystick);
            // 
            // TabAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAdjustRunning);
            this.Controls.Add(this.labelAdjustJoystick);
            this.Controls.Add(this.groupBoxAjustFunction);
            this.Controls.Add(this.buttonAdjustUpdate);
            this.Controls.Add(this.comboBoxAdjustJoystick);
            this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TabAdjust";
            this.Size = new System.Drawing.Size(554, 586);
            this.groupBoxAjustRange.ResumeLayout(false);
            this.groupBoxAjustRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDegreeRot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDegreeXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDeadZone)).EndInit();
            this.groupBoxAjustFunction.ResumeLayout(false);
            this.groupBoxAdjustNumber.ResumeLayout(false);
            this.groupBoxAdjustNumber.PerformLayout();
            this.groupBoxAdjustPair.ResumeLayout(false);
            this.groupBoxAdjustPair.PerformLayout();
            this.groupBoxAdjustFunction.ResumeLayout(false);
            this.groupBoxAdjustFunction.PerformLayout();
            this.groupBoxAdjustRunning.ResumeLayout(false);
            this.groupBoxAdjustRunning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustS2TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustS1TL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustRZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustPOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustROT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdjustXY)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
