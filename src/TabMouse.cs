/*
 * Edits the mouse settings of the selected function in a profile page. Each function has three
 * steps (Step0 to Step2), and each step holds cursor speed, wheel amount and mouse buttons; the
 * page also holds the conditions that advance from one step to the next and the after action.
 * UpdateMousePage copies function_ into the controls while update_ is set. The change handlers
 * copy the controls back into function_, then refresh the tree, redraw the page and call
 * OutputData, between the form's pause/resume and BeginUpdateNode/EndUpdateNode calls. profile_,
 * page_ and function_ follow the form's selection through PageShow and ChangeFunction. OnInit must
 * run first because it creates resource_ and buttons_. Painting is held back while the page is
 * hidden or being refilled, and is replayed afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Button = LLJoyLib.Button;
using System.Collections.Generic;

namespace LLJoyGUI
{
    /// @brief マウスパレット
    public partial class TabMouse : UserControl
    {
        /// <summary>
        /// Win32 values used here: an extended window style added in CreateParams, and the paint
        /// message that UpdateMousePage sends to replay a paint skipped by OnPaint.
        /// </summary>
        private enum WINMSG
            : int
        {
            WS_EX_COMPOSITE = 0x02000000,
            WM_PAINT = 0x000F
        };

        /// <summary>
        /// Owning form, set by OnInit. It supplies the selection, status text, tree updates and
        /// pausing. Most methods use it without a null check, so OnInit with a non-null form has to
        /// come first.
        /// </summary>
        public LLJoyForm form_ = null;

        /// <summary>
        /// True while the page is visible, as set by PageShow. When it is false, UpdateMousePage
        /// returns at once and OnPaint does not draw.
        /// </summary>
        private bool show_ = false;
        private DataProfile profile_ = null;
        private DataPage page_ = null;
        /// <summary>
        /// Function whose data the controls show and edit. When it is null the page stays disabled
        /// and the change handlers return without writing anything.
        /// </summary>
        private DataFunction function_ = null;
        private LLJResource resource_ = null;
        /// <summary>
        /// Section keys passed to LLJResource.SetLanguageSection in OnInit, so that localized texts
        /// and messages are looked up under these names.
        /// </summary>
        private const string label_ = "Mouse.Label";
        private const string key_ = "Mouse";
        private const string message_ = "Message";
        private ImageText labelImageText_ = new ImageText();
        /// <summary>
        /// Size in pixels of the off-screen bitmap that ImageLabel draws the function's assign name
        /// into before cropping it.
        /// </summary>
        private int labelImageWidth_ = 32;
        private int labelImageHeight_ = 16;
        /// <summary>
        /// Joystick buttons taken from form_.axisBtn_ in OnInit. The combo items are built from
        /// this list in the same order, so a combo index and a buttons_ index name the same button.
        /// </summary>
        private List<Button> buttons_ = null;

        /// <summary>
        /// Reentrancy flag. While it is true, the change handlers return at once, so values that
        /// UpdateMousePage writes into controls are not copied back into function_. UpdateMousePage
        /// also returns when it is set, and OnPaint skips drawing.
        /// </summary>
        private bool update_ = false;
        /// <summary>
        /// Set when OnPaint skipped a paint. UpdateMousePage clears it and sends WM_PAINT so the
        /// finished page gets drawn.
        /// </summary>
        private bool paint_ = false;
        /// <summary>
        /// Drawing surface for the assign-name bitmap. It is created on the first ImageLabel call
        /// and reused on later calls.
        /// </summary>
        private System.Drawing.Graphics labelImageGraphics_ = null;
        private System.Drawing.Bitmap labelImageBitmap_ = null;

        /// <summary>
        /// Back color to restore on the row label that currently carries the hover highlight.
        /// </summary>
        private Color originalColor = SystemColors.ControlLightLight;
        /// <summary>
        /// Step row label (labelMseAreaStep0, 1 or 2) that is currently highlighted, or null before
        /// the first hover.
        /// </summary>
        private Label current_ = null;

        /// <summary>
        /// [Override] 描画するか決定
        /// </summary>
        /// <param name="e">描画パラメータ</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Drawing is skipped while the page is hidden or while UpdateMousePage is still
            // filling the controls, so a half-updated page is never shown. The skipped paint is
            // remembered in paint_ and replayed when the refill ends.
            if (show_ && !update_)
            {
                base.OnPaint(e);
            }
            else
            {
                paint_ = true;
            }
        }
        /// <summary>
        /// [Override] CreateParamsのオーバーライド
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITE makes Windows paint this window and its descendants bottom to
                // top into one double buffer. This cuts flicker where transparent labels and
                // controls are layered over the step rows.
                cp.ExStyle |= (int)WINMSG.WS_EX_COMPOSITE;
                return cp;
            }
        }

        /// <summary>
        /// 生成処理
        /// </summary>
        public TabMouse()
        {
            // Every statement below uses controls created here, so this call must stay first.
            InitializeComponent();

            // These boxes show page-wide time and threshold limits read from page_. Only
            // UpdateMousePage writes to them.
            textBoxMseTime1.ReadOnly = true;
            textBoxMseTime2.ReadOnly = true;
            textBoxMseThreshold1.ReadOnly = true;
            textBoxMseThreshold2.ReadOnly = true;
            // DropDownList blocks free typing, so the Text that the handlers read is an item
            // string or empty. FindButtonIconName turns empty or unknown text into Button.None.
            comboBoxMseCombiButton1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxMseCombiButton2.DropDownStyle = ComboBoxStyle.DropDownList;

            // Replaces the default wheel behaviour of every numeric box so that one notch moves
            // exactly one Increment (see OnNumericUpDownWheel).
            numericUpDownMseStep0StepX.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep0StepY.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep0WheelX.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep0WheelY.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep1StepX.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep1StepY.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep1WheelX.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep1WheelY.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep2StepX.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep2StepY.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep2WheelX.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseStep2WheelY.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseAbsX.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseAbsY.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseMultiply.MouseWheel += OnNumericUpDownWheel;
            numericUpDownMseWait.MouseWheel += OnNumericUpDownWheel;

            // Captions icons for the image group boxes. UpdateMousePage later switches the toggle
            // group's icon between Toggle and Clicks.
            imgGroupBoxMseAssign.icon_ = Properties.Resources.StepIcon;
            imgGroupBoxMseCombi.icon_ = Properties.Resources.Combi;
            imgGroupBoxMseTime.icon_ = Properties.Resources.Time;
            imgGroupBoxMseThreshold.icon_ = Properties.Resources.Level;
            imgGroupBoxMseToggle.icon_ = Properties.Resources.Toggle;
            imgGroupBoxMseAfter.icon_ = Properties.Resources.AfterAction;

            DoubleBuffered = true;

            // Moving each step's controls under its transparent row label makes that label their
            // Parent. OnMseParentMouseHover depends on this: hovering or focusing any control in a
            // row highlights the whole row. Step0 controls go under labelMseAreaStep0, Step1 under
            // Step1, Step2 under Step2.
            ControlExtension.ChangeParent(labelMseStep0Step, labelMseAreaStep0);
            ControlExtension.ChangeParent(labelMseStep0MoveXY, labelMseAreaStep0);
            ControlExtension.ChangeParent(labelMseStep0WheelXY, labelMseAreaStep0);
            ControlExtension.ChangeParent(checkBoxMseStep0Inside, labelMseAreaStep0);
            ControlExtension.ChangeParent(checkBoxMseStep0Range, labelMseAreaStep0);
            ControlExtension.ChangeParent(checkBoxMseStep0Left, labelMseAreaStep0);
            ControlExtension.ChangeParent(checkBoxMseStep0Middle, labelMseAreaStep0);
            ControlExtension.ChangeParent(checkBoxMseStep0Right, labelMseAreaStep0);
            ControlExtension.ChangeParent(checkBoxMseStep0Button4, labelMseAreaStep0);
            ControlExtension.ChangeParent(checkBoxMseStep0Button5, labelMseAreaStep0);
            ControlExtension.ChangeParent(numericUpDownMseStep0StepX, labelMseAreaStep0);
            ControlExtension.ChangeParent(numericUpDownMseStep0StepY, labelMseAreaStep0);
            ControlExtension.ChangeParent(numericUpDownMseStep0WheelX, labelMseAreaStep0);
            ControlExtension.ChangeParent(numericUpDownMseStep0WheelY, labelMseAreaStep0);
            ControlExtension.ChangeParent(labelMseCursor1, labelMseAreaStep0);
            ControlExtension.ChangeParent(labelMseWheel1, labelMseAreaStep0);

            ControlExtension.ChangeParent(labelMseStep1Step, labelMseAreaStep1);
            ControlExtension.ChangeParent(labelMseStep1MoveXY, labelMseAreaStep1);
            ControlExtension.ChangeParent(labelMseStep1WheelXY, labelMseAreaStep1);
            ControlExtension.ChangeParent(checkBoxMseStep1Inside, labelMseAreaStep1);
            ControlExtension.ChangeParent(checkBoxMseStep1Range, labelMseAreaStep1);
            ControlExtension.ChangeParent(checkBoxMseStep1Left, labelMseAreaStep1);
            ControlExtension.ChangeParent(checkBoxMseStep1Middle, labelMseAreaStep1);
            ControlExtension.ChangeParent(checkBoxMseStep1Right, labelMseAreaStep1);
            ControlExtension.ChangeParent(checkBoxMseStep1Button4, labelMseAreaStep1);
            ControlExtension.ChangeParent(checkBoxMseStep1Button5, labelMseAreaStep1);
            ControlExtension.ChangeParent(numericUpDownMseStep1StepX, labelMseAreaStep1);
            ControlExtension.ChangeParent(numericUpDownMseStep1StepY, labelMseAreaStep1);
            ControlExtension.ChangeParent(numericUpDownMseStep1WheelX, labelMseAreaStep1);
            ControlExtension.ChangeParent(numericUpDownMseStep1WheelY, labelMseAreaStep1);
            ControlExtension.ChangeParent(labelMseCursor2, labelMseAreaStep1);
            ControlExtension.ChangeParent(labelMseWheel2, labelMseAreaStep1);

            ControlExtension.ChangeParent(labelMseStep2Step, labelMseAreaStep2);
            ControlExtension.ChangeParent(labelMseStep2MoveXY, labelMseAreaStep2);
            ControlExtension.ChangeParent(labelMseStep2WheelXY, labelMseAreaStep2);
            ControlExtension.ChangeParent(checkBoxMseStep2Inside, labelMseAreaStep2);
            ControlExtension.ChangeParent(checkBoxMseStep2Range, labelMseAreaStep2);
            ControlExtension.ChangeParent(checkBoxMseStep2Left, labelMseAreaStep2);
            ControlExtension.ChangeParent(checkBoxMseStep2Middle, labelMseAreaStep2);
            ControlExtension.ChangeParent(checkBoxMseStep2Right, labelMseAreaStep2);
            ControlExtension.ChangeParent(checkBoxMseStep2Button4, labelMseAreaStep2);
            ControlExtension.ChangeParent(checkBoxMseStep2Button5, labelMseAreaStep2);
            ControlExtension.ChangeParent(numericUpDownMseStep2StepX, labelMseAreaStep2);
            ControlExtension.ChangeParent(numericUpDownMseStep2StepY, labelMseAreaStep2);
            ControlExtension.ChangeParent(numericUpDownMseStep2WheelX, labelMseAreaStep2);
            ControlExtension.ChangeParent(numericUpDownMseStep2WheelY, labelMseAreaStep2);
            ControlExtension.ChangeParent(labelMseCursor3, labelMseAreaStep2);
            ControlExtension.ChangeParent(labelMseWheel3, labelMseAreaStep2);
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void OnInit(LLJoyForm form)
        {
            // With a null form, nothing is set up: form_, resource_ and buttons_ stay null.
            if(form == null)
            {
                return;
            }
            form_ = form;

            resource_ = new LLJResource();
            // Every GetLabel and GetMessage call below and elsewhere in this class reads from the
            // Mouse section chosen here.
            resource_.SetLanguageSection(key_, label_, message_);

            // Fetches the localized text for each control. The designer's English texts are what
            // shows before this runs.
            resource_.GetLabel(buttonMseEraseLabel);
            resource_.GetLabel(labelMseLabel);

            resource_.GetLabel(groupBoxMseBefore);
            resource_.GetLabel(imgGroupBoxMseTime);
            resource_.GetLabel(labelMseStep0Delay);
            resource_.GetLabel(labelMseTimeStep0);
            resource_.GetLabel(labelMseTimeStep1);
            resource_.GetLabel(labelMseTimeStep2);
            resource_.GetLabel(checkBoxStep1Time);
            resource_.GetLabel(checkBoxStep2Time);

            resource_.GetLabel(imgGroupBoxMseThreshold);
            resource_.GetLabel(labelMseThresholdStep0);
            resource_.GetLabel(labelMseThresholdStep1);
            resource_.GetLabel(labelMseThresholdStep2);
            resource_.GetLabel(checkBoxStep1Threshold);
            resource_.GetLabel(checkBoxStep2Threshold);

            resource_.GetLabel(imgGroupBoxMseCombi);
            resource_.GetLabel(labelMseCombiStep0);
            resource_.GetLabel(labelMseCombiStep1);
            resource_.GetLabel(labelMseCombiStep2);
            resource_.GetLabel(checkBoxStep1Combi);
            resource_.GetLabel(checkBoxStep2Combi);

            resource_.GetLabel(imgGroupBoxMseToggle);
            resource_.GetLabel(labelMseToggleStep0);
            resource_.GetLabel(labelMseToggleStep1);
            resource_.GetLabel(labelMseToggleStep2);
            resource_.GetLabel(checkBoxStep1Toggle);
            resource_.GetLabel(checkBoxStep2Toggle);

            resource_.GetLabel(imgGroupBoxMseAssign);
            resource_.GetLabel(labelMseStep0Step);
            resource_.GetLabel(labelMseStep1Step);
            resource_.GetLabel(labelMseStep2Step);
            resource_.GetLabel(labelMseStep0MoveXY);
            resource_.GetLabel(labelMseStep1MoveXY);
            resource_.GetLabel(labelMseStep2MoveXY);
            resource_.GetLabel(labelMseStep0WheelXY);
            resource_.GetLabel(labelMseStep1WheelXY);
            resource_.GetLabel(labelMseStep2WheelXY);
            resource_.GetLabel(checkBoxMseAbsolte);
            resource_.GetLabel(labelMseMultiply);
            resource_.GetLabel(checkBoxMseStep0Inside);
            resource_.GetLabel(checkBoxMseStep1Inside);
            resource_.GetLabel(checkBoxMseStep2Inside);
            resource_.GetLabel(checkBoxMseStep0Range);
            resource_.GetLabel(checkBoxMseStep1Range);
            resource_.GetLabel(checkBoxMseStep2Range);
            resource_.GetLabel(checkBoxMseStep0Left);
            resource_.GetLabel(checkBoxMseStep0Middle);
            resource_.GetLabel(checkBoxMseStep0Right);
            resource_.GetLabel(checkBoxMseStep0Button4);
            resource_.GetLabel(checkBoxMseStep0Button5);
            resource_.GetLabel(checkBoxMseStep1Left);
            resource_.GetLabel(checkBoxMseStep1Middle);
            resource_.GetLabel(checkBoxMseStep1Right);
            resource_.GetLabel(checkBoxMseStep1Button4);
            resource_.GetLabel(checkBoxMseStep1Button5);
            resource_.GetLabel(checkBoxMseStep2Left);
            resource_.GetLabel(checkBoxMseStep2Middle);
            resource_.GetLabel(checkBoxMseStep2Right);
            resource_.GetLabel(checkBoxMseStep2Button4);
            resource_.GetLabel(checkBoxMseStep2Button5);
            resource_.GetLabel(checkBoxMsePlayStepUpSound);

            resource_.GetLabel(imgGroupBoxMseAfter);
            resource_.GetLabel(radioMseKeep);
            resource_.GetLabel(radioMseRepeat);
            resource_.GetLabel(radioMseRapid);
            resource_.GetLabel(radioMseDelay);
            resource_.GetLabel(radioMseAhead);
            resource_.GetLabel(radioMseDuty);
            resource_.GetLabel(radioMseFinally);
            resource_.GetLabel(radioMseLock);
            resource_.GetLabel(radioMseRapidLock);
            resource_.GetLabel(radioMseFinallyLock);

            resource_.GetLabel(buttonMseClear);
            resource_.GetLabel(buttonMseDuplicate);
            resource_.GetLabel(buttonMseImport);
            resource_.GetLabel(buttonMseDelete);

            // Must run before any GetButtonSelectedIndex call, because that method walks buttons_
            // without a null check.
            buttons_ = form_.axisBtn_.GetButtonList();

            // Combo items become the iconized names of buttons_, kept in the same order, and
            // replace the fixed designer list. For example, whatever name DataRoot.Iconize gives
            // buttons_[3] becomes item 3 of both combos. This is what lets UpdateMousePage use a
            // buttons_ index directly as a combo index.
            List<string> btn = new List<string>();
            foreach(var b in buttons_)
            {
                string name;
                DataRoot.Iconize(b.ToString(), out name);
                btn.Add(name);
            }
            comboBoxMseCombiButton1.Items.Clear();
            comboBoxMseCombiButton2.Items.Clear();
            comboBoxMseCombiButton1.Items.AddRange(btn.ToArray());
            comboBoxMseCombiButton2.Items.AddRange(btn.ToArray());
        }

        /// <summary>
        /// ボタン名のアイコン名からEnumボタン値を取得
        /// </summary>
        /// <param name="name">ボタン名</param>
        public Button FindButtonIconName(string name)
        {
            if (buttons_ != null)
            {
                // Iconizes each button the same way OnInit builds the combo items, so a combo's
                // Text maps back to its Button. The search is linear. A null buttons_ (before
                // OnInit) or no match, such as an empty combo, gives Button.None.
                foreach (var b in buttons_)
                {
                    string bname;
                    DataRoot.Iconize(b.ToString(), out bname);
                    if (bname == name)
                    {
                        return b;
                    }
                }
            }
            return Button.None;
        }

        /// <summary>
        /// 初期表示処理
        /// </summary>
        public void OnShown() { }

        /// <summary>
        /// ページの切り替わり
        /// </summary>
        /// <param name="show">表示するか否か</param>
        public void PageShow(bool show)
        {
            if (show)
            {
                DataProfile profile = form_.GetSelectedProfileData();
                // Different profile: take the form's page, drop the current function and clear the
                // form's selection, because functions of the old profile no longer apply.
                if (profile != profile_)
                {
                    profile_ = profile;
                    page_ = form_.GetSelectedPageData();
                    function_ = null;
                    form_.SetSelectedFunction(null, -1);
                    show_ = show;
                }
                else
                {
                    // Same profile but a different page: the old function belongs to another page,
                    // so it is dropped and the selection cleared.
                    DataPage page = form_.GetSelectedPageData();
                    if (page_ != page)
                    {
                        page_ = page;
                        function_ = null;
                        form_.SetSelectedFunction(null, -1);
                    }
                    else
                    {
                        // Same profile and page: take the form's current selection, which may have
                        // changed while this page was hidden.
                        function_ = form_.GetSelectedFunctionData();
                    }
                }
                show_ = show;
                // show_ must be true before this call, or UpdateMousePage returns without
                // refilling the controls.
                UpdateMousePage();
            }
            else
            {
                // Hiding only clears show_. The controls keep their last values, and later
                // UpdateMousePage calls return early until the page is shown again.
                show_ = show;
            }
        }

        /// <summary>
        /// 表示を省略する
        /// </summary>
        public void Minimize() { }

        /// <summary>
        /// 選択が変更された
        /// </summary>
        public void ChangeFunction(DataProfile profile, DataPage page, DataFunction function)
        {
            profile_ = profile;
            page_ = page;
            DataFunction func = null;
            // Choosing the function, in this order: the one passed in; otherwise the function in
            // the new page with the same assignment raw value as the current one (null if that
            // page has none); otherwise the page's first function; otherwise null. A missing
            // profile or page always gives null.
            if (profile != null && page != null)
            {
                if (function != null)
                {
                    func = function;
                }
                else if (function_ != null)
                {
                    func = page.FindFunction(function_.assign_.raw_);
                }
                else if (0 < page.function_.Count)
                {
                    func = page.function_[0];
                }
            }
            else
            {
                func = null;
            }
            // The page is refreshed only when the function actually changes. Tree events are
            // turned off around the refresh because UpdateMousePage calls
            // form_.SetSelectedFunction, and that tree selection should not come back into this
            // page as a new change.
            if (function_ != func)
            {
                function_ = func;
                if (show_)
                {
                    form_.DisableTreeEvent();
                    UpdateMousePage();
                    form_.EnableTreeEvent();
                }
            }
        }

        /// <summary>
        /// NumericUpDownのホイールを操作
        /// </summary>
        private void OnNumericUpDownWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;

            // Only the sign of Delta counts, so a notch of 120 or a fast scroll of 360 both move
            // one step. For example, numericUpDownMseWait has Increment 50, so one notch up from
            // 100 gives 150. Setting Handled afterwards stops the control's own wheel handling,
            // which would otherwise move by several lines per notch.
            if (0 < e.Delta)
            {
                nud.UpButton();
            }
            else if (e.Delta < 0)
            {
                nud.DownButton();
            }
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// ステータスバー表示
        /// </summary> 
        public void DisplayStatus(string text, Status sts = Status.Normal)
        {
            //ステータスを表示
            if(form_ != null)
            {
                form_.DisplayStatus(text, sts);
            }
        }

        /// <summary>
        /// ボタンデータから選択番号を求める
        /// </summary>
        /// <param name="btn">ボタンデータ</param>
        /// <return>選択番号</return>
        public int GetButtonSelectedIndex(Button btn)
        {
            // Linear search that returns the list position of btn, or -1 when the button is not in
            // buttons_. UpdateMousePage turns -1 into combo index 0.
            for (int i = 0; i < buttons_.Count; ++i)
            {
                if(buttons_[i] == btn)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// ボタン名から選択番号を求める
        /// </summary>
        /// <param name="name">ボタン名</param>
        /// <return>選択番号</return>
        public int GetButtonSelectedIndex(string name)
        {
            // Converts the button name to its enum value first, so the lookup matches on the
            // Button value rather than on text.
            return GetButtonSelectedIndex(ButtonHolder.ConvButtonValue(name));
        }

        /// <summary>
        /// ボタン名をイメージに変換
        /// </summary>
        public void ImageLabel()
        {
            if (function_ != null)
            {
                // From the second call on, Image holds the previous cropped image; it is disposed
                // before being replaced. The bitmap and graphics are created only on the first
                // call, when Image is still null, and are reused afterwards.
                if (labelMseFunctionAssign.Image != null)
                {
                    labelMseFunctionAssign.Image.Dispose();
                }
                else if (labelImageBitmap_ == null)
                {
                    labelImageBitmap_ = new System.Drawing.Bitmap(labelImageWidth_, labelImageHeight_);
                    labelImageGraphics_ = System.Drawing.Graphics.FromImage(labelImageBitmap_);
                }

                // Clearing to transparent removes the pixels of the previously drawn name, which
                // would otherwise show through.
                labelImageGraphics_.Clear(Color.Transparent);
                string text;
                DataRoot.Iconize(function_.assign_.ToString(), out text);
                int buttonWidth;
                // DrawImageText returns the width it drew, and the bitmap is cropped to that width
                // by the full 16-pixel height. For example, a name drawn 20 pixels wide produces a
                // 20 by 16 image, so the label shows no empty margin.
                buttonWidth = labelImageText_.DrawImageText(ref labelImageGraphics_, labelMseFunctionAssign.Font, Color.Black, text, 0, 0);
                labelMseFunctionAssign.Image = labelImageBitmap_.Clip(buttonWidth, labelImageHeight_);
            }
        }

        /// <summary>
        /// マウスページを更新する
        /// </summary>
        public void UpdateMousePage()
        {
            if(!show_)
            {
                return;
            }

            // No page or no function: the whole control is disabled and the toggle group caption
            // is reset to its normal localized text, undoing any earlier "Clicks in time" caption.
            if(page_ == null || function_ == null)
            {
                //ページやノードが無い場合
                SuspendLayout();
                resource_.GetLabel(imgGroupBoxMseToggle);
                ControlExtension.SetEnable(this, false);
                ResumeLayout();
                return;
            }

            // Only Bits and Step functions are mouse actions that this page can show. Any other
            // action disables the page the same way as a missing function.
            if (function_.func_.action_ != FuncAction.Bits &&
                function_.func_.action_ != FuncAction.Step)
            {
                //マウスではないアクションの場合
                SuspendLayout();
                resource_.GetLabel(imgGroupBoxMseToggle);
                ControlExtension.SetEnable(this, false);
                ResumeLayout();
                return;
            }

            // Handlers call this method after writing, so the flag prevents a nested refill while
            // one is already running.
            if (update_)
            {
                return;
            }
            // update_ is set before any control is written, so value-changed events raised by the
            // SetValue and SetChecked calls below are ignored by the handlers.
            update_ = true;
            ControlExtension.SetEnable(this, true);
            ImageLabel();

            if (page_ != null)
            {
                // Highest node index on the page. For example, with indexes 0 to 3 and the current
                // function at 0, Previous is disabled and Next is enabled; at 3 it is the other
                // way round.
                int num = page_.function_.Max(f => f.nodeIndex_);

                ControlExtension.SetEnable(buttonMsePrevious, function_.nodeIndex_ > 0);
                ControlExtension.SetEnable(buttonMseNext, function_.nodeIndex_ < num);
            }
            else
            {
                ControlExtension.SetEnable(buttonMsePrevious, false);
                ControlExtension.SetEnable(buttonMseNext, false);
            }

            // The whole step-up section follows the form's MainCheckNotEvalExpired result.
            ControlExtension.SetEnable(groupBoxMseBefore, form_.MainCheckNotEvalExpired());
            
            TextBoxExtension.SetText(textBoxMseLabel, function_.label_);

            // data1_, data2_ and data3_ fill the Step0, Step1 and Step2 rows, in that order.
            NumericUpDownExtension.SetValue(numericUpDownMseStep0StepX, function_.data1_.spdX_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep0StepY, function_.data1_.spdY_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep0WheelX, function_.data1_.wheelX_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep0WheelY, function_.data1_.wheelY_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep1StepX, function_.data2_.spdX_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep1StepY, function_.data2_.spdY_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep1WheelX, function_.data2_.wheelX_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep1WheelY, function_.data2_.wheelY_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep2StepX, function_.data3_.spdX_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep2StepY, function_.data3_.spdY_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep2WheelX, function_.data3_.wheelX_);
            NumericUpDownExtension.SetValue(numericUpDownMseStep2WheelY, function_.data3_.wheelY_);

            CheckBoxExtension.SetChecked(checkBoxMseStep0Left, function_.data1_.leftButton_);
            CheckBoxExtension.SetChecked(checkBoxMseStep0Middle, function_.data1_.middleButton_);
            CheckBoxExtension.SetChecked(checkBoxMseStep0Right, function_.data1_.rightButton_);
            CheckBoxExtension.SetChecked(checkBoxMseStep0Button4, function_.data1_.button4_);
            CheckBoxExtension.SetChecked(checkBoxMseStep0Button5, function_.data1_.button5_);
            CheckBoxExtension.SetChecked(checkBoxMseStep1Left, function_.data2_.leftButton_);
            CheckBoxExtension.SetChecked(checkBoxMseStep1Middle, function_.data2_.middleButton_);
            CheckBoxExtension.SetChecked(checkBoxMseStep1Right, function_.data2_.rightButton_);
            CheckBoxExtension.SetChecked(checkBoxMseStep1Button4, function_.data2_.button4_);
            CheckBoxExtension.SetChecked(checkBoxMseStep1Button5, function_.data2_.button5_);
            CheckBoxExtension.SetChecked(checkBoxMseStep2Left, function_.data3_.leftButton_);
            CheckBoxExtension.SetChecked(checkBoxMseStep2Middle, function_.data3_.middleButton_);
            CheckBoxExtension.SetChecked(checkBoxMseStep2Right, function_.data3_.rightButton_);
            CheckBoxExtension.SetChecked(checkBoxMseStep2Button4, function_.data3_.button4_);
            CheckBoxExtension.SetChecked(checkBoxMseStep2Button5, function_.data3_.button5_);
            CheckBoxExtension.SetChecked(checkBoxMseStep0Inside, function_.data1_.keepRect_);
            // Range is enabled only when Immersive (keepRect_) is on. Its checked state is still
            // shown while it is disabled.
            ControlExtension.SetEnable(checkBoxMseStep0Range, function_.data1_.keepRect_);
            CheckBoxExtension.SetChecked(checkBoxMseStep0Range, function_.data1_.rangeMove_);
            CheckBoxExtension.SetChecked(checkBoxMseStep1Inside, function_.data2_.keepRect_);
            ControlExtension.SetEnable(checkBoxMseStep1Range, function_.data2_.keepRect_);
            CheckBoxExtension.SetChecked(checkBoxMseStep1Range, function_.data2_.rangeMove_);
            CheckBoxExtension.SetChecked(checkBoxMseStep2Inside, function_.data3_.keepRect_);
            ControlExtension.SetEnable(checkBoxMseStep2Range, function_.data3_.keepRect_);
            CheckBoxExtension.SetChecked(checkBoxMseStep2Range, function_.data3_.rangeMove_);

            CheckBoxExtension.SetChecked(checkBoxMseAbsolte, function_.func_.absolute_);
            // The absolute X and Y boxes are enabled from the checkbox just set, so they follow
            // function_.func_.absolute_.
            ControlExtension.SetEnable(numericUpDownMseAbsX, checkBoxMseAbsolte.Checked);
            ControlExtension.SetEnable(numericUpDownMseAbsY, checkBoxMseAbsolte.Checked);
            NumericUpDownExtension.SetValue(numericUpDownMseAbsX, function_.pos_.posX_);
            NumericUpDownExtension.SetValue(numericUpDownMseAbsY, function_.pos_.posY_);
            NumericUpDownExtension.SetValue(numericUpDownMseMultiply, function_.func_.multiply_);
            CheckBoxExtension.SetChecked(checkBoxMsePlayStepUpSound, function_.func_.stepUpSound_);

            // The Delay box holds the function's own time1_, unlike the page-wide limits shown in
            // the read-only boxes.
            NumericUpDownExtension.SetValue(numericUpDownMseWait, function_.time_.time1_);

            bool presstime = false;
            // Two-checkbox encoding: Time1 means only the Step1 stage is used, Mask means both the
            // Step1 and Step2 stages, and anything else means none. In the none case Step2 is
            // disabled, because the Step2 stage can only be chosen after Step1. The threshold,
            // combi and toggle switches below follow the same pattern.
            switch (function_.func_.beforeUseTime_)
            {
                case FuncTime.Time1:
                    CheckBoxExtension.SetChecked(checkBoxStep1Time, true);
                    CheckBoxExtension.SetChecked(checkBoxStep2Time, false);
                    ControlExtension.SetEnable(checkBoxStep1Time, true);
                    ControlExtension.SetEnable(checkBoxStep2Time, true);
                    presstime = true;
                    break;
                case FuncTime.Mask:
                    CheckBoxExtension.SetChecked(checkBoxStep1Time, true);
                    CheckBoxExtension.SetChecked(checkBoxStep2Time, true);
                    ControlExtension.SetEnable(checkBoxStep1Time, true);
                    ControlExtension.SetEnable(checkBoxStep2Time, true);
                    presstime = true;
                    break;
                default:
                    CheckBoxExtension.SetChecked(checkBoxStep1Time, false);
                    CheckBoxExtension.SetChecked(checkBoxStep2Time, false);
                    ControlExtension.SetEnable(checkBoxStep1Time, true);
                    ControlExtension.SetEnable(checkBoxStep2Time, false);
                    break;
            }
            // Time limits belong to the page (page_.beforeTime_), not to the function, so they are
            // shown read-only.
            TextBoxExtension.SetText(textBoxMseTime1, "" + page_.beforeTime_.time1_);
            TextBoxExtension.SetText(textBoxMseTime2, "" + page_.beforeTime_.time2_);

            switch (function_.func_.beforeUseThreshold_)
            {
                case FuncThreshold.Threshold1:
                    CheckBoxExtension.SetChecked(checkBoxStep1Threshold, true);
                    CheckBoxExtension.SetChecked(checkBoxStep2Threshold, false);
                    ControlExtension.SetEnable(checkBoxStep1Threshold, true);
                    ControlExtension.SetEnable(checkBoxStep2Threshold, true);
                    break;
                case FuncThreshold.Mask:
                    CheckBoxExtension.SetChecked(checkBoxStep1Threshold, true);
                    CheckBoxExtension.SetChecked(checkBoxStep2Threshold, true);
                    ControlExtension.SetEnable(checkBoxStep1Threshold, true);
                    ControlExtension.SetEnable(checkBoxStep2Threshold, true);
                    break;
                default:
                    CheckBoxExtension.SetChecked(checkBoxStep1Threshold, false);
                    CheckBoxExtension.SetChecked(checkBoxStep2Threshold, false);
                    ControlExtension.SetEnable(checkBoxStep1Threshold, true);
                    ControlExtension.SetEnable(checkBoxStep2Threshold, false);
                    break;
            }
            TextBoxExtension.SetText(textBoxMseThreshold1, "" + page_.beforeThreshold_.level1_);
            TextBoxExtension.SetText(textBoxMseThreshold2, "" + page_.beforeThreshold_.level2_);

            // For combi, each button combo is enabled together with its stage: combo 1 with Step1,
            // and combo 2 only with Mask.
            switch (function_.func_.beforeUseCombi_)
            {
                case FuncCombi.Combi1:
                    CheckBoxExtension.SetChecked(checkBoxStep1Combi, true);
                    CheckBoxExtension.SetChecked(checkBoxStep2Combi, false);
                    ControlExtension.SetEnable(checkBoxStep1Combi, true);
                    ControlExtension.SetEnable(checkBoxStep2Combi, true);
                    ControlExtension.SetEnable(comboBoxMseCombiButton1, true);
                    ControlExtension.SetEnable(comboBoxMseCombiButton2, false);
                    break;
                case FuncCombi.Mask:
                    CheckBoxExtension.SetChecked(checkBoxStep1Combi, true);
                    CheckBoxExtension.SetChecked(checkBoxStep2Combi, true);
                    ControlExtension.SetEnable(checkBoxStep1Combi, true);
                    ControlExtension.SetEnable(checkBoxStep2Combi, true);
                    ControlExtension.SetEnable(comboBoxMseCombiButton1, true);
                    ControlExtension.SetEnable(comboBoxMseCombiButton2, true);
                    break;
                default:
                    CheckBoxExtension.SetChecked(checkBoxStep1Combi, false);
                    CheckBoxExtension.SetChecked(checkBoxStep2Combi, false);
                    ControlExtension.SetEnable(checkBoxStep1Combi, true);
                    ControlExtension.SetEnable(checkBoxStep2Combi, false);
                    ControlExtension.SetEnable(comboBoxMseCombiButton1, false);
                    ControlExtension.SetEnable(comboBoxMseCombiButton2, false);
                    break;
            }
            int index;
            // A button missing from buttons_ gives -1, which is shown as item 0.
            index = GetButtonSelectedIndex(function_.cmb_.btn1_);
            if (index == -1)
            {
                index = 0;
            }
            ComboBoxExtension.SetIndex(comboBoxMseCombiButton1, index);
            index = GetButtonSelectedIndex(function_.cmb_.btn2_);
            if (index == -1)
            {
                index = 0;
            }
            ComboBoxExtension.SetIndex(comboBoxMseCombiButton2, index);

            // When step-up by time is in use, the toggle group is relabelled "Clicks in time" and
            // gets the Clicks icon; otherwise it goes back to Toggle with its localized caption.
            if (!presstime)
            {
                imgGroupBoxMseToggle.icon_ = Properties.Resources.Toggle;
                resource_.GetLabel(imgGroupBoxMseToggle);
            }
            else
            {
                imgGroupBoxMseToggle.icon_ = Properties.Resources.Clicks;
                imgGroupBoxMseToggle.Text = resource_.GetLabel("imgGroupBoxMseClicks", "Clicks in time");
            }
            switch (function_.func_.beforeUseToggle_)
            {
                case FuncToggle.Toggle1:
                    CheckBoxExtension.SetChecked(checkBoxStep1Toggle, true);
                    CheckBoxExtension.SetChecked(checkBoxStep2Toggle, false);
                    ControlExtension.SetEnable(checkBoxStep1Toggle, true);
                    ControlExtension.SetEnable(checkBoxStep2Toggle, true);
                    break;
                case FuncToggle.Mask:
                    CheckBoxExtension.SetChecked(checkBoxStep1Toggle, true);
                    CheckBoxExtension.SetChecked(checkBoxStep2Toggle, true);
                    ControlExtension.SetEnable(checkBoxStep1Toggle, true);
                    ControlExtension.SetEnable(checkBoxStep2Toggle, true);
                    break;
                default:
                    CheckBoxExtension.SetChecked(checkBoxStep1Toggle, false);
                    CheckBoxExtension.SetChecked(checkBoxStep2Toggle, false);
                    ControlExtension.SetEnable(checkBoxStep1Toggle, true);
                    ControlExtension.SetEnable(checkBoxStep2Toggle, false);
                    break;
            }

            // Any after_ value not listed here, including None, selects the None radio
            // (radioMseKeep).
            switch(function_.func_.after_)
            {
                case FuncAfter.Repeat: RadioButtonExtension.SetChecked(radioMseRepeat, true); break;
                case FuncAfter.Rapid: RadioButtonExtension.SetChecked(radioMseRapid, true); break;
                case FuncAfter.Delay: RadioButtonExtension.SetChecked(radioMseDelay, true); break;
                case FuncAfter.Ahead: RadioButtonExtension.SetChecked(radioMseAhead, true); break;
                case FuncAfter.Duty: RadioButtonExtension.SetChecked(radioMseDuty, true); break;
                case FuncAfter.Finally: RadioButtonExtension.SetChecked(radioMseFinally, true); break;
                case FuncAfter.Lock: RadioButtonExtension.SetChecked(radioMseLock, true); break;
                case FuncAfter.RapidLock: RadioButtonExtension.SetChecked(radioMseRapidLock, true); break;
                case FuncAfter.FinallyLock: RadioButtonExtension.SetChecked(radioMseFinallyLock, true); break;
                default: RadioButtonExtension.SetChecked(radioMseKeep, true); break;
            }

            // Keeps the form's tree selection in step with the function now on screen.
            form_.SetSelectedFunction(function_, function_.nodeIndex_);

            // Cleared only after every control is written, so none of the events raised above
            // reached a handler.
            update_ = false;

            if(paint_)
            {
                paint_ = false;

                // Replays the paint that OnPaint held back during the refill.
                Window.SendMessage(Handle, (int)WINMSG.WM_PAINT, 0, 0);
            }
        }

        public void OutputData()
        {
            DataFunction func = null;
            // Works on the form's selected function and index, not on function_. Index -1 means no
            // selection, which is reported in the status bar as a normal message.
            int index = form_.GetSelectedFunctionIndexData(out func);
            if(index == -1)
            {
                DisplayStatus(resource_.GetMessage("Mse.FunctionNotSelect", "Please select function"), Status.Normal);
                return;
            }

            // A false result from UpdateOutFunction is shown as an error status; the function's
            // data is left as it is.
            if(!func.UpdateOutFunction())
            {
                DisplayStatus(resource_.GetMessage("Mse.FunctionNotOut", "Internal output error"), Status.Error);
            }
        }

        /// <summary>
        /// 前段のCheckboxが変更された
        /// </summary>
        private void OnBeforeCheckedChanged(object sender, EventArgs e)
        {
            if (update_ || function_ == null)
            {
                return;
            }

            // Decided before action_ is overwritten below: the engine is paused around the edit
            // unless the function's action was From. Resume is called at the end only when this
            // pause happened.
            bool pause = function_.func_.action_ != FuncAction.From;
            if (pause)
            {
                form_.PauseLLJ();
            }
            // Brackets the whole edit with BeginUpdateNode and EndUpdateNode for this function's
            // tree node.
            form_.BeginUpdateNode(function_.GetNode());

            // Any edit turns the function into a Bits mouse action, including a Step function.
            function_.func_.action_ = FuncAction.Bits;

            // Every checkbox is read, not just the sender, so function_ always matches the whole
            // page after an edit.
            function_.data1_.leftButton_ = checkBoxMseStep0Left.Checked;
            function_.data1_.middleButton_ = checkBoxMseStep0Middle.Checked;
            function_.data1_.rightButton_ = checkBoxMseStep0Right.Checked;
            function_.data1_.button4_ = checkBoxMseStep0Button4.Checked;
            function_.data1_.button5_ = checkBoxMseStep0Button5.Checked;

            function_.data1_.keepRect_ = checkBoxMseStep0Inside.Checked;
            function_.data1_.rangeMove_ = checkBoxMseStep0Range.Checked;
            
            function_.data2_.leftButton_ = checkBoxMseStep1Left.Checked;
            function_.data2_.middleButton_ = checkBoxMseStep1Middle.Checked;
            function_.data2_.rightButton_ = checkBoxMseStep1Right.Checked;
            function_.data2_.button4_ = checkBoxMseStep1Button4.Checked;
            function_.data2_.button5_ = checkBoxMseStep1Button5.Checked;

            function_.data2_.keepRect_ = checkBoxMseStep1Inside.Checked;
            function_.data2_.rangeMove_ = checkBoxMseStep1Range.Checked;

            function_.data3_.leftButton_ = checkBoxMseStep2Left.Checked;
            function_.data3_.middleButton_ = checkBoxMseStep2Middle.Checked;
            function_.data3_.rightButton_ = checkBoxMseStep2Right.Checked;
            function_.data3_.button4_ = checkBoxMseStep2Button4.Checked;
            function_.data3_.button5_ = checkBoxMseStep2Button5.Checked;

            function_.data3_.keepRect_ = checkBoxMseStep2Inside.Checked;
            function_.data3_.rangeMove_ = checkBoxMseStep2Range.Checked;

            function_.func_.absolute_ = checkBoxMseAbsolte.Checked;
            function_.func_.stepUpSound_ = checkBoxMsePlayStepUpSound.Checked;

            // For example, Step1 checked with Step2 checked gives Mask, and Step1 alone gives
            // Time1. Step1 unchecked gives None whatever Step2 shows; the refill then clears and
            // disables Step2.
            function_.func_.beforeUseTime_ = (checkBoxStep1Time.Checked ? (checkBoxStep2Time.Checked ? FuncTime.Mask : FuncTime.Time1) : FuncTime.None);
            function_.func_.beforeUseThreshold_ = (checkBoxStep1Threshold.Checked ? (checkBoxStep2Threshold.Checked ? FuncThreshold.Mask : FuncThreshold.Threshold1) : FuncThreshold.None);
            function_.func_.beforeUseCombi_ = (checkBoxStep1Combi.Checked ? (checkBoxStep2Combi.Checked ? FuncCombi.Mask : FuncCombi.Combi1) : FuncCombi.None);
            function_.func_.beforeUseToggle_ = (checkBoxStep1Toggle.Checked ? (checkBoxStep2Toggle.Checked ? FuncToggle.Mask : FuncToggle.Toggle1) : FuncToggle.None);

            // Combo texts are mapped back to Button values. An empty or unknown text stores
            // Button.None.
            function_.cmb_.btn1_ = FindButtonIconName(comboBoxMseCombiButton1.Text);
            function_.cmb_.btn2_ = FindButtonIconName(comboBoxMseCombiButton2.Text);

            // Order matters: the tree is refreshed first, then the page is refilled so enable
            // rules such as Range following Immersive take effect, then the data is output, then
            // the node update ends and the engine resumes.
            function_.UpdateTree();
            UpdateMousePage();
            OutputData();
            form_.EndUpdateNode();
            if (pause)
            {
                form_.ResumeLLJ();
            }
        }

        /// <summary>
        /// 値が変更された
        /// </summary>
        private void OnBeforeValueChanged(object sender, System.EventArgs e)
        {
            if (update_ || function_ == null)
            {
                return;
            }

            // Same pause rule as the checkbox handler: decided before action_ becomes Bits.
            bool pause = function_.func_.action_ != FuncAction.From;
            if (pause)
            {
                form_.PauseLLJ();
            }
            form_.BeginUpdateNode(function_.GetNode());

            // update_ stays true while the fields are written and is cleared before
            // UpdateMousePage, which would return at once if it were still set.
            update_ = true;
            function_.func_.action_ = FuncAction.Bits;

            // Decimal values are cast to long. Step and wheel boxes range from -30 to 30, the
            // absolute X and Y boxes from -1 to 8192, and Multiply from 1 to 4.
            function_.data1_.spdX_ = (long)numericUpDownMseStep0StepX.Value;
            function_.data1_.spdY_ = (long)numericUpDownMseStep0StepY.Value;
            function_.data1_.wheelX_ = (long)numericUpDownMseStep0WheelX.Value;
            function_.data1_.wheelY_ = (long)numericUpDownMseStep0WheelY.Value;
            function_.data2_.spdX_ = (long)numericUpDownMseStep1StepX.Value;
            function_.data2_.spdY_ = (long)numericUpDownMseStep1StepY.Value;
            function_.data2_.wheelX_ = (long)numericUpDownMseStep1WheelX.Value;
            function_.data2_.wheelY_ = (long)numericUpDownMseStep1WheelY.Value;
            function_.data3_.spdX_ = (long)numericUpDownMseStep2StepX.Value;
            function_.data3_.spdY_ = (long)numericUpDownMseStep2StepY.Value;
            function_.data3_.wheelX_ = (long)numericUpDownMseStep2WheelX.Value;
            function_.data3_.wheelY_ = (long)numericUpDownMseStep2WheelY.Value;

            function_.cmb_.btn1_ = FindButtonIconName(comboBoxMseCombiButton1.Text);
            function_.cmb_.btn2_ = FindButtonIconName(comboBoxMseCombiButton2.Text);

            function_.func_.absolute_ = checkBoxMseAbsolte.Checked;
            function_.pos_.posX_ = (long)numericUpDownMseAbsX.Value;
            function_.pos_.posY_ = (long)numericUpDownMseAbsY.Value;
            function_.func_.multiply_ = (long)numericUpDownMseMultiply.Value;

            // The Delay box has no Minimum set, so its value is 0 to 60000 and the cast to uint
            // keeps it as is.
            function_.time_.time1_ = (uint)numericUpDownMseWait.Value;

            update_ = false;

            function_.UpdateTree();
            UpdateMousePage();
            OutputData();
            form_.EndUpdateNode();
            if (pause)
            {
                form_.ResumeLLJ();
            }
        }

        /// <summary>
        /// 後段ラジオボタンが変更された
        /// </summary>
        private void OnMseAfterSelect(object sender, EventArgs e)
        {
            if (update_ || function_ == null)
            {
                return;
            }

            // Same pause rule as the other change handlers.
            bool pause = function_.func_.action_ != FuncAction.From;
            if (pause)
            {
                form_.PauseLLJ();
            }
            form_.BeginUpdateNode(function_.GetNode());

            function_.func_.action_ = FuncAction.Bits;
            // Reads whichever radio is checked rather than the sender. A CheckedChanged on the
            // radio being cleared therefore writes the same choice, and if no radio is checked
            // after_ is left unchanged.
            if (radioMseKeep.Checked) function_.func_.after_ = FuncAfter.None;
            else if (radioMseRepeat.Checked) function_.func_.after_ = FuncAfter.Repeat;
            else if (radioMseRapid.Checked) function_.func_.after_ = FuncAfter.Rapid;
            else if (radioMseDelay.Checked) function_.func_.after_ = FuncAfter.Delay;
            else if (radioMseAhead.Checked) function_.func_.after_ = FuncAfter.Ahead;
            else if (radioMseDuty.Checked) function_.func_.after_ = FuncAfter.Duty;
            else if (radioMseFinally.Checked) function_.func_.after_ = FuncAfter.Finally;
            else if (radioMseLock.Checked) function_.func_.after_ = FuncAfter.Lock;
            else if (radioMseRapidLock.Checked) function_.func_.after_ = FuncAfter.RapidLock;
            else if (radioMseFinallyLock.Checked) function_.func_.after_ = FuncAfter.FinallyLock;

            function_.UpdateTree();
            UpdateMousePage();
            OutputData();
            form_.EndUpdateNode();
            if (pause)
            {
                form_.ResumeLLJ();
            }
        }

        /// <summary>
        /// 機能データがマウスデータか調べる
        /// </summary>
        public bool IsMouseFunction(DataFunction func)
        {
            if(func == null)
            {
                return false;
            }
            // Only Bits counts as a mouse function here, even though UpdateMousePage also shows
            // Step functions.
            return func.func_.action_ == FuncAction.Bits;
        }

        /// <summary>
        /// 機能データをクリア
        /// </summary>
        private void ClearFunctionSub()
        {
            if(function_ == null)
            {
                return;
            }

            form_.DisableTreeEvent();
            // function_ is passed to the form's CopyCutClear before its data is cleared.
            form_.CopyCutClear(function_);

            // Clears the data, then refreshes the tree, the page and the output in the same order
            // as the change handlers, with tree events off.
            function_.ClearFunction();
            function_.UpdateTree();
            UpdateMousePage();
            OutputData();
            form_.EnableTreeEvent();
        }
        /// <summary>
        /// 機能データをクリア
        /// </summary>
        public void ClearFunction()
        {
            ClearFunctionSub();
        }
        /// <summary>
        /// クリアボタンが押された
        /// </summary>
        private void OnClearClicked(object sender, EventArgs e)
        {
            ClearFunctionSub();
        }

        /// <summary>
        /// 機能データを挿入
        /// </summary>
        public void InsertFunction(bool copyCut, DataFunction function)
        {
            if (page_ == null)
            {
                return;
            }
            // Returns while a refill or another insert is running, so the call does not interleave
            // with one that is already in progress.
            if (update_)
            {
                return;
            }

            form_.DisableTreeEvent();

            update_ = true;
            // The copy goes into the page on screen (page_), whatever page the source belongs to.
            DataFunction nowFunction = page_.DuplicateFunction(function);
            // Node index -1 means the copy got no tree node. The form's selection is then cleared
            // and function_ keeps its old value.
            if (nowFunction.nodeIndex_ != -1)
            {
                form_.SetSelectedFunction(nowFunction, nowFunction.nodeIndex_);
                function_ = nowFunction;
            }
            else
            {
                form_.SetSelectedFunction(null, -1);
            }
            // A cut removes the source from its owning page after it has been copied, so the data
            // is duplicated before it is deleted.
            if(copyCut)
            {
                DataPage node = (DataPage)function.xmlParent_;
                if (node != null)
                {
                    node.DeleteFunction(function);
                }
            }
            // Cleared before the refill, because UpdateMousePage returns at once while update_ is
            // set.
            update_ = false;
            UpdateMousePage();

            form_.EnableTreeEvent();
        }

        /// <summary>
        /// 機能データをペースト
        /// </summary>
        public void PasteFunction(bool copyCut, DataFunction function)
        {
            if (page_ == null || function_ == null)
            {
                return;
            }
            if (update_)
            {
                return;
            }

            form_.DisableTreeEvent();

            update_ = true;
            // Paste overwrites the current function's data with the source's; function_ keeps its
            // own place in the page.
            function_.CopyData(function);
            // The tree and output are refreshed here because UpdateMousePage calls neither.
            page_.UpdateTree();
            function_.UpdateOutFunction();
            if(copyCut)
            {
                DataPage node = (DataPage)function.xmlParent_;
                if (node != null)
                {
                    node.DeleteFunction(function);
                }
            }
            update_ = false;
            UpdateMousePage();
            
            form_.EnableTreeEvent();
        }

        /// <summary>
        /// 機能データを複製
        /// </summary>
        private void DuplicateFunctionSub()
        {
            if (page_ == null || function_ == null)
            {
                return;
            }

            form_.DisableTreeEvent();

            // The source is forced to Bits before it is duplicated, so both the original and the
            // copy are mouse functions.
            function_.func_.action_ = FuncAction.Bits;
            DataFunction nowFunction = page_.DuplicateFunction(function_);
            page_.UpdateTree();

            // The new copy becomes both the form's selection and function_, so the page moves on
            // to it.
            form_.SetSelectedFunction(nowFunction, nowFunction.nodeIndex_);
            function_ = nowFunction;
            UpdateMousePage();

            form_.EnableTreeEvent();
        }
        /// <summary>
        /// 機能データを複製
        /// </summary>
        public void DuplicateFunction()
        {
            DuplicateFunctionSub();
        }
        /// <summary>
        /// 複製ボタンが押された
        /// </summary>
        private void OnDuplicateClicked(object sender, EventArgs e)
        {
            DuplicateFunctionSub();
        }

        /// <summary>
        /// 機能データを消去
        /// </summary>
        private void DeleteFunctionSub()
        {
            if (page_ == null || function_ == null)
            {
                return;
            }

            form_.DisableTreeEvent();

            form_.CopyCutClear(function_);

            // The index is captured before deleting, because the deleted function's position
            // decides which node is selected next.
            int index = function_.nodeIndex_;
            if (page_.DeleteFunction(function_))
            {
                TreeNodeCollection nodes = page_.GetNode().Nodes;
                // The node now at the same position is selected, or the last one if the deleted
                // function was last. For example, deleting index 2 from three nodes leaves two, so
                // index 1 is selected.
                if (index >= nodes.Count)
                {
                    index = nodes.Count - 1;
                }
                DataFunction nextFunction = (DataFunction)nodes[index].Tag;

                form_.SetSelectedFunction(nextFunction, nextFunction.nodeIndex_);
                function_ = nextFunction;
                UpdateMousePage();
            }

            form_.EnableTreeEvent();
        }
        /// <summary>
        /// 機能データを消去
        /// </summary>
        public void DeleteFunction()
        {
            DeleteFunctionSub();
        }
        /// <summary>
        /// 削除ボタンが押された
        /// </summary>
        private void OnDeleteClicked(object sender, System.EventArgs e)
        {
            DeleteFunctionSub();
        }

        /// <summary>
        /// ラベルが変更された
        /// </summary>
        private void OnLabelChange(object sender, EventArgs e)
        {
            if (page_ == null || function_ == null)
            {
                return;
            }
            if (update_)
            {
                return;
            }

            // Leave fires on every loss of focus; the comparison skips the refresh when the text
            // did not change.
            if (function_.label_ != textBoxMseLabel.Text)
            {
                form_.DisableTreeEvent();

                function_.label_ = textBoxMseLabel.Text;
                if (function_.GetNode() != null)
                {
                    // The tree node's tooltip shows the label, so it is updated together with
                    // label_.
                    function_.GetNode().ToolTipText = function_.label_;
                }
                UpdateMousePage();

                form_.EnableTreeEvent();
            }
        }
        /// <summary>
        /// ラベル消去ボタンが押された
        /// </summary>
        private void buttonMseEraseLabel_Click(object sender, EventArgs e)
        {
            if (page_ == null || function_ == null)
            {
                return;
            }
            if (update_)
            {
                return;
            }

            form_.DisableTreeEvent();

            // Clears the label and refills the page, which empties the text box.
            function_.label_ = "";
            UpdateMousePage();

            form_.EnableTreeEvent();
        }
        /// <summary>
        /// Importボタンが押された
        /// </summary>
        private void OnImportClick(object sender, EventArgs e)
        {
            // Import is handed to the form with the profile and page on screen.
            form_.OnFunctionImport(profile_, page_);
        }

        /// <summary>
        /// 前、次機能データに移る
        /// </summary>
        private void OnClickPrevios(object sender, EventArgs e)
        {
            // Uses the form's selected function, not function_, as the starting point for moving
            // to the previous one; OnClickNext does the same for the next one.
            form_.PreviousFunction(profile_, page_, form_.GetSelectedFunctionData());
        }
        private void OnClickNext(object sender, EventArgs e)
        {
            form_.NextFunction(profile_, page_, form_.GetSelectedFunctionData());
        }

        /// <summary>
        /// ラベルのホバー
        /// </summary>
        private void OnMseLabelMouseHover(object sender, MouseEventArgs e)
        {
            // Does nothing while the pointer stays on the highlighted row. On a row change, the
            // old row gets its saved color back and the new row is highlighted.
            if(current_ != sender)
            {
                if(current_ != null)
                {
                    current_.BackColor = originalColor;
                }
                Label next = (Label)sender;
                current_ = next;
                // The incoming row's color is saved before it is painted Moccasin. For example, a
                // Transparent row label becomes Moccasin and turns Transparent again when another
                // row is hovered.
                originalColor = next.BackColor;
                next.BackColor = Color.Moccasin;
            }
        }
        private void OnMseParentMouseHover(object sender, MouseEventArgs e)
        {
            // Called for MouseMove on child controls. Because the constructor reparented them,
            // Parent is their row label, so hovering a checkbox highlights its whole row.
            if (sender != null && ((Control)sender).Parent != null)
            {
                OnMseLabelMouseHover(((Control)sender).Parent, null);
            }
        }
        private void OnMseParentMouseHover(object sender, EventArgs e)
        {
            // EventArgs overload for Enter, so moving focus with the keyboard into a row's control
            // highlights that row in the same way.
            if (sender != null && ((Control)sender).Parent != null)
            {
                OnMseLabelMouseHover(((Control)sender).Parent, null);
            }
        }
    }
}
