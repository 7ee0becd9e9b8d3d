/*
 * Edits one key-type function of the selected page: up to three steps of four key codes each, the
 * conditions that step it up (time, axis threshold, joystick button combination, toggle), the
 * shift action at a chosen step, and the action after release. The host form calls OnInit once,
 * then PageShow and ChangeFunction point the control at a profile, page and function.
 * UpdateKeyPage copies that function into the controls while update_ is true, so the change
 * handlers ignore any events this raises. Each handler writes control state back into function_,
 * then calls UpdateTree, UpdateKeyPage and OutputData, bracketed by BeginUpdateNode/EndUpdateNode
 * and, unless the action was From, by PauseLLJ/ResumeLLJ. Keys are captured by taking a
 * keyboard-state snapshot when a key box gets focus and comparing it with the current state on
 * each PreviewKeyDown; painting is held back while the control is hidden or updating and is
 * replayed later with WM_PAINT.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Button = LLJoyLib.Button;


namespace LLJoyGUI
{
    public partial class TabKey : UserControl
    {
        /// <summary>
        /// Runs the designer setup, then applies the settings the designer leaves out: read-only
        /// display boxes, list-only combos, the wheel hook, group icons and double buffering.
        /// </summary>
        public TabKey()
        {
            this.InitializeComponent();

            // The time and threshold boxes only display the page-wide before values that
            // UpdateKeyPage copies in; no member of this class writes their text back.
            this.textBoxKeyTime1.ReadOnly = true;
            this.textBoxKeyTime2.ReadOnly = true;

            this.textBoxKeyThreshold1.ReadOnly = true;
            this.textBoxKeyThreshold2.ReadOnly = true;

            // DropDownList blocks free text, so each combo's Text is always one of its items.
            // FindButtonIconName and the page and process name lookups in OnBeforeIndexChanged
            // depend on that exact match.
            this.comboBoxKeyAtStep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxShiftButton.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxShiftPage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxShiftLaunch.DropDownStyle = ComboBoxStyle.DropDownList;

            this.comboBoxKeyCombiButton1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxKeyCombiButton2.DropDownStyle = ComboBoxStyle.DropDownList;

            // One wheel notch then moves the delay by exactly one Increment, which the designer
            // sets to 50; see OnNumericUpDownWheel.
            this.numericUpDownKeyWait.MouseWheel += OnNumericUpDownWheel;

            // Each group box gets its header image through icon_. The toggle group's image is
            // swapped later by UpdateKeyPage, depending on whether step-up by time is on.
            this.imgGroupBoxKeyAction.icon_ = LLJoyGUI.Properties.Resources.StepIcon;
            this.imgGroupBoxKeyCombi.icon_ =  LLJoyGUI.Properties.Resources.Combi;
            this.imgGroupBoxKeyTime.icon_ =  LLJoyGUI.Properties.Resources.Time;
            this.imgGroupBoxKeyThreshold.icon_ =  LLJoyGUI.Properties.Resources.Level;
            this.imgGroupBoxKeyToggle.icon_ =  LLJoyGUI.Properties.Resources.Toggle;
            this.imgGroupBoxKeyAfter.icon_ =  LLJoyGUI.Properties.Resources.AfterAction;
            this.imgGroupBoxKeyAssign.icon_ =  LLJoyGUI.Properties.Resources.Key;

            // Together with WS_EX_COMPOSITE in CreateParams, this reduces flicker when many child
            // controls repaint after an edit.
            DoubleBuffered = true;
        }

        /// <summary>
        /// Holds the extended window style bit added in CreateParams and the paint message number
        /// that ChangeFunction sends.
        /// </summary>
        private enum WINMSG : int
        {
          WS_EX_COMPOSITE = 0x02000000,
          WM_PAINT = 15  
        };

        /// <summary>
        /// Adds WS_EX_COMPOSITE to the window's extended style, so Windows paints the control and
        /// its children bottom-to-top with double buffering.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= (int)WINMSG.WS_EX_COMPOSITE;
                return cp;
            }
        }

        /// <summary>
        /// Paints only while the page is shown and no update is in progress. Otherwise paint_
        /// records that a paint was skipped, and ChangeFunction resends WM_PAINT once the data has
        /// settled.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (show_ && ! update_)
            {
                base.OnPaint(e);
            }
            else
            {
                paint_ = true;
            }
        }

        /// <summary>
        /// Snapshot of the 256-byte keyboard state. It is taken when a key box gets focus and again
        /// after each key release, and OnTextBoxPreviewKeyDown compares the live state against it
        /// to find the key that changed.
        /// </summary>
        private byte[] prevKeys_ = new byte[256];
        /// <summary>
        /// Draws the iconized assign name for labelKeyFunctionAssign. The 32x16 bitmap is created
        /// once by ImageLabel and reused on later calls.
        /// </summary>
        private ImageText labelImageText_ = new ImageText();
        private int labelImageWidth_ = 32;
        private int labelImageHeight_ = 16;

        /// <summary>
        /// Must run before any member that uses form_, resource_, textBoxTable_, shiftSteps_ or
        /// buttons_. A null form returns at once and leaves all of them unset.
        /// </summary>
        public void OnInit(LLJoyForm form)
        {
            if (form == null)
            {
                return;
            }

            this.form_ = form;

            // A resource object is created for this control and set to the key_, label_ and
            // message_ sections before any GetLabel or GetKey lookup.
            this.resource_ = new LLJResource();

            resource_.SetLanguageSection(key_, label_, message_);

            resource_.GetLabel(this.buttonKeyEraseLabel);
            resource_.GetLabel(this.labelKeyLabel);

            resource_.GetLabel(this.groupBoxKeyBefore);

            resource_.GetLabel(this.imgGroupBoxKeyTime);
            resource_.GetLabel(this.labelKeyStep0Delay);
            resource_.GetLabel(this.labelKeyTimeStep0);
            resource_.GetLabel(this.labelKeyTimeStep1);
            resource_.GetLabel(this.labelKeyTimeStep2);
            resource_.GetLabel(this.checkBoxStep1Time);
            resource_.GetLabel(this.checkBoxStep2Time);

            resource_.GetLabel(this.imgGroupBoxKeyThreshold);
            resource_.GetLabel(this.labelKeyThresholdStep0);
            resource_.GetLabel(this.labelKeyThresholdStep1);
            resource_.GetLabel(this.labelKeyThresholdStep2);
            resource_.GetLabel(this.checkBoxStep1Threshold);
            resource_.GetLabel(this.checkBoxStep2Threshold);

            resource_.GetLabel(this.imgGroupBoxKeyCombi);
            resource_.GetLabel(this.labelKeyCombiStep0);
            resource_.GetLabel(this.labelKeyCombiStep1);
            resource_.GetLabel(this.labelKeyCombiStep2);
            resource_.GetLabel(this.checkBoxStep1Combi);
            resource_.GetLabel(this.checkBoxStep2Combi);

            resource_.GetLabel(this.imgGroupBoxKeyToggle);
            resource_.GetLabel(this.labelKeyToggleStep0);
            resource_.GetLabel(this.labelKeyToggleStep1);
            resource_.GetLabel(this.labelKeyToggleStep2);
            resource_.GetLabel(this.checkBoxStep1Toggle);
            resource_.GetLabel(this.checkBoxStep2Toggle);

            resource_.GetLabel(this.imgGroupBoxKeyAssign);
            resource_.GetLabel(this.labelKeyStep0);
            resource_.GetLabel(this.labelKeyStep1);
            resource_.GetLabel(this.labelKeyStep2);
            resource_.GetLabel(this.buttonKeyKeyClear);
            resource_.GetLabel(this.buttonKeyKeyAssist);
            resource_.GetLabel(this.checkBoxKeyPlayStepUpSound);

            resource_.GetLabel(this.imgGroupBoxKeyAction);
            resource_.GetLabel(this.labelKeyAtStep);
            resource_.GetLabel(this.radioKeyShiftButton);
            resource_.GetLabel(this.radioKeyShiftPage);
            resource_.GetLabel(this.radioKeyShiftLaunch);
            resource_.GetLabel(this.checkBoxKeyPlayShiftSound);

            resource_.GetLabel(this.imgGroupBoxKeyAfter);
            resource_.GetLabel(this.radioKeyKeep);
            resource_.GetLabel(this.radioKeyRepeat);
            resource_.GetLabel(this.radioKeyRapid);
            resource_.GetLabel(this.radioKeyDelay);
            resource_.GetLabel(this.radioKeyAhead);
            resource_.GetLabel(this.radioKeyDuty);
            resource_.GetLabel(this.radioKeyFinally);
            resource_.GetLabel(this.radioKeyLock);
            resource_.GetLabel(this.radioKeyRapidLock);
            resource_.GetLabel(this.radioKeyFinallyLock);

            resource_.GetLabel(this.buttonKeyClear);
            resource_.GetLabel(this.buttonKeyDuplicate);
            resource_.GetLabel(this.buttonKeyImport);
            resource_.GetLabel(this.buttonKeyDelete);

            // Rows are steps 0 to 2 and columns are key slots 1 to 4. PushKeySub uses the row to
            // choose data1_, data2_ or data3_ and the column to choose key1_ to key4_; StepMasking
            // walks the whole table to re-enable it.
            textBoxTable_ = new List<List<TextBox>>()
            {
                new List<TextBox>() { textBoxKey11, textBoxKey12, textBoxKey13, textBoxKey14 },
                new List<TextBox>() { textBoxKey21, textBoxKey22, textBoxKey23, textBoxKey24 },
                new List<TextBox>() { textBoxKey31, textBoxKey32, textBoxKey33, textBoxKey34 },
            };

            // Combo index maps to shift step: 0 is None, 1 is Step0, 2 is Step1 and 3 is Mask,
            // shown as Step2. GetStepSelectedIndex searches this list, but OnKeyAtStepIndexChanged
            // hard-codes the same order, so the two must change together.
            shiftSteps_ = new List<FuncShiftStep>()
            {
                FuncShiftStep.None, FuncShiftStep.Step0, FuncShiftStep.Step1, FuncShiftStep.Mask 
            };

            // Display texts paired by index with shiftSteps_, passed with each step name to the
            // resource lookup.
            List<string> shiftStepItems = new List<string>()
            {
                "None" , "Initial Step0", "Step1" , "Step2"
            };

            // Removes the designer items, so the combo holds exactly one item per shiftSteps_
            // entry in the same order.
            this.comboBoxKeyAtStep.Items.Clear();

            for (int id = 0; id < shiftSteps_.Count(); id++)
            {
                this.comboBoxKeyAtStep.Items.Add(resource_.GetLabel(FuncHolder.ConvShiftStepName(shiftSteps_[id]), shiftStepItems[id]));
            }

            // Fills the shift button combo and both combination button combos from the form's
            // button list; this needs form_ assigned above.
            this.ReloadCombiList();

            // OnTextBoxKeyEnter and OnKeyParentMouseHover pass a box's Parent to
            // OnKeyLabelMouseHover, which casts it to Label. Each step's caption and four key
            // boxes are therefore placed inside that step's area label.
            this.labelKeyStep0.ChangeParent(labelKeyAreaStep0);
            this.textBoxKey11.ChangeParent(labelKeyAreaStep0);
            this.textBoxKey12.ChangeParent(labelKeyAreaStep0);
            this.textBoxKey13.ChangeParent(labelKeyAreaStep0);
            this.textBoxKey14.ChangeParent(labelKeyAreaStep0);

            this.labelKeyStep1 .ChangeParent(labelKeyAreaStep1);
            this.textBoxKey21.ChangeParent(labelKeyAreaStep1);
            this.textBoxKey22.ChangeParent(labelKeyAreaStep1);
            this.textBoxKey23.ChangeParent(labelKeyAreaStep1);
            this.textBoxKey24.ChangeParent(labelKeyAreaStep1);

            this.labelKeyStep2 .ChangeParent(labelKeyAreaStep2);
            this.textBoxKey31.ChangeParent(labelKeyAreaStep2);
            this.textBoxKey32.ChangeParent(labelKeyAreaStep2);
            this.textBoxKey33.ChangeParent(labelKeyAreaStep2);
            this.textBoxKey34.ChangeParent(labelKeyAreaStep2);
        }

        public void OnShown()
        {
            
        }

        /// <summary>
        /// Each stored key code is formatted as two uppercase hex digits before the GetKey lookup;
        /// for example, code 65 is looked up as "41". Row n of boxes shows keysn.
        /// </summary>
        public void UpdateKeyBox(KeyMseHolder keys1, KeyMseHolder keys2, KeyMseHolder keys3)
        {
            this.textBoxKey11.SetText(resource_.GetKey(keys1.key1_.ToString("X2")));
            this.textBoxKey12.SetText(resource_.GetKey(keys1.key2_.ToString("X2")));
            this.textBoxKey13.SetText(resource_.GetKey(keys1.key3_.ToString("X2")));
            this.textBoxKey14.SetText(resource_.GetKey(keys1.key4_.ToString("X2")));

            this.textBoxKey21.SetText(resource_.GetKey(keys2.key1_.ToString("X2")));
            this.textBoxKey22.SetText(resource_.GetKey(keys2.key2_.ToString("X2")));
            this.textBoxKey23.SetText(resource_.GetKey(keys2.key3_.ToString("X2")));
            this.textBoxKey24.SetText(resource_.GetKey(keys2.key4_.ToString("X2")));

            this.textBoxKey31.SetText(resource_.GetKey(keys3.key1_.ToString("X2")));
            this.textBoxKey32.SetText(resource_.GetKey(keys3.key2_.ToString("X2")));
            this.textBoxKey33.SetText(resource_.GetKey(keys3.key3_.ToString("X2")));
            this.textBoxKey34.SetText(resource_.GetKey(keys3.key4_.ToString("X2")));
        }

        /// <summary>
        /// Rebuilds the shift page combo only when the current page differs from the one last
        /// listed, or when the XOR of all page hash codes has changed. Rebuilds the launch combo
        /// only when the XOR of the process hash codes has changed. Otherwise the existing items,
        /// and their selection, are left alone.
        /// </summary>
        public void UpdatePageLaunchList()
        {
            if (profile_ != null)
            {
                // The fold starts at 0, so an empty page list hashes to 0, the same as the initial
                // listedPageHash_. The first build is then triggered by listedPage_ differing from
                // page_.
                int pagesHash = profile_.page_.Aggregate<DataPage, int>(0, (int n, DataPage h) => { return n ^ h.GetHashCode(); });

                if (listedPage_ != page_ || pagesHash != listedPageHash_)
                {
                    listedPage_ = page_;
                    listedPageHash_ = pagesHash;
                    this.comboBoxShiftPage.Items.Clear();

                    if (profile_.page_.Count() > 0)
                    {
                        // Items are page names in profile order. UpdateKeyPage selects by
                        // cmb_.page_ as a combo index, while OnBeforeIndexChanged stores the
                        // chosen page's nodeIndex_.
                        this.comboBoxShiftPage.Items.AddRange(profile_.page_.Select(x => x.name_).ToArray<string>());
                    }
                }
            }

            // Runs even when profile_ is null, so form_ and form_.data_ must be set. Process names
            // are listed in data order, which UpdateKeyPage relies on when it turns a launch code
            // into a combo index.
            int prcHash = form_.data_.process_.Aggregate<DataProcess, int>(0, (int n, DataProcess h) => { return n ^ h.GetHashCode(); });

            if (prcHash != listedProcessHash_)
            {
                listedProcessHash_ = prcHash;
                this.comboBoxShiftLaunch.Items.Clear();

                if (form_.data_.process_.Count() >0 )
                {
                    string[] prcNames = form_.data_.process_.Select(p => p.name_).ToArray<string>();

                    this.comboBoxShiftLaunch.Items.AddRange(prcNames);
                }
            }
        }

        /// <summary>
        /// Takes the form's current button list and shows each button by its iconized name. All
        /// three combos list items in buttons_ order, so combo index i is buttons_[i], which
        /// GetButtonSelectedIndex relies on. This replaces the fixed designer items.
        /// </summary>
        public void ReloadCombiList()
        {
            this.buttons_ = form_.axisBtn_.GetButtonList();
            List<string> iconizeList = new List<string>();

            foreach (Button btn in this.buttons_)
            {
                string icon;
                DataRoot.Iconize(btn.ToString(), out icon);

                iconizeList.Add(icon);
            }

            this.comboBoxShiftButton.Items.Clear();
            this.comboBoxKeyCombiButton1.Items.Clear();
            this.comboBoxKeyCombiButton2.Items.Clear();

            this.comboBoxShiftButton.Items.AddRange(iconizeList.ToArray());
            this.comboBoxKeyCombiButton1.Items.AddRange(iconizeList.ToArray());
            this.comboBoxKeyCombiButton2.Items.AddRange(iconizeList.ToArray());
        }

        /// <summary>
        /// Reverses the iconizing done in ReloadCombiList by re-iconizing each button and returning
        /// the first whose text equals name. Returns Button.None when buttons_ is unset or nothing
        /// matches, for example for an empty combo Text.
        /// </summary>
        public Button FindButtonIconName(string name)
        {
            if( buttons_ != null )
            {
                foreach (Button b in this.buttons_)
                {
                    string icon;
                    DataRoot.Iconize(b.ToString(), out icon);

                    if( icon == name )
                    {
                        return b;
                    }
                }
            }

            return Button.None;
        }

        /// <summary>
        /// Called when the tab is shown or hidden. On show, it syncs profile_, page_ and function_
        /// with the form's selection: a different profile or page drops the function and clears the
        /// form's selection, otherwise the form's selected function is taken over.
        /// </summary>
        public void PageShow(bool show)
        {
            if (show)
            {
                // While update_ is true, every handler that checks it returns at once, so nothing
                // is written back while the selection is reset.
                update_ = true;

                DataProfile prf = form_.GetSelectedProfileData();
                
                if (prf != profile_)
                {
                    profile_ = prf;

                    page_ = form_.GetSelectedPageData();

                    function_ = null;
                    form_.SetSelectedFunction(null, -1);
                }
                else
                {
                    DataPage currentPage = form_.GetSelectedPageData();

                    if (page_ != currentPage)
                    {
                        page_ = currentPage;

                        function_ = null;
                        form_.SetSelectedFunction(null, -1);
                    }
                    else
                    {
                        function_ = form_.GetSelectedFunctionData();
                    }
                }


                update_ = false;

                // show_ is set after the lists are refreshed and before UpdateKeyPage, which
                // returns early while show_ is false.
                UpdatePageLaunchList();

                show_ = show;

                UpdateKeyPage();
            }
            else
            {
                // Hiding closes and disposes any open assist window. With show_ false, later
                // UpdateKeyPage calls do nothing and OnPaint defers painting.
                if (assistForm_ != null)
                {
                    assistForm_.Close();
                    assistForm_.Dispose();
                    assistForm_ = null;
                }

                show_ = show;
            }

        }
        /// <summary>
        /// Steps the value by one Increment in the wheel's direction, then marks the event handled
        /// so the default wheel handling does not change it again. The cast relies on WinForms
        /// passing HandledMouseEventArgs for wheel events.
        /// </summary>
        private void OnNumericUpDownWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown ud = sender as NumericUpDown;

            if( 0 < e.Delta ) 
            {
                ud.UpButton();
            }
            else if (e.Delta < 0)
            {
                ud.DownButton();
            }

            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Closes and disposes the assist window, as hiding does; when none is open it does
        /// nothing.
        /// </summary>
        public void Minimize()
        {
            if (assistForm_ != null)
            {
                assistForm_.Close();
                assistForm_.Dispose();
                assistForm_ = null;
            }
        }

        /// <summary>
        /// Returns the combo index of a shift step, or -1 when the step is not in shiftSteps_; -1
        /// leaves comboBoxKeyAtStep with no selection.
        /// </summary>
        public int GetStepSelectedIndex(FuncShiftStep step)
        {
            for (int i = 0; i < this.shiftSteps_.Count; i++)
            {
                if (this.shiftSteps_[i] == step)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Searches buttons_ by value and returns -1 when the button is missing; UpdateKeyPage
        /// turns -1 into index 0.
        /// </summary>
        public int GetButtonSelectedIndex(Button btn)
        {
            for (int i = 0; i < this.buttons_.Count; i++ )
            {
                if (buttons_[i] == btn)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Converts the name to a Button value first, then searches as above.
        /// </summary>
        public int GetButtonSelectedIndex(string name)
        {
            return GetButtonSelectedIndex(ButtonHolder.ConvButtonValue(name));
        }

        /// <summary>
        /// First re-enables all twelve key boxes, then disables the row of the step chosen as the
        /// shift step: Step0 disables row 1, Step1 row 2 and Mask row 3. With None, all shift
        /// radios and combos are disabled and no row is masked.
        /// </summary>
        public void StepMasking(FuncShiftStep step)
        {
            foreach (List<TextBox> list in this.textBoxTable_)
            {
                foreach(TextBox textBox in list)
                {
                    textBox.Enabled = true;
                }
            }

            if (step == FuncShiftStep.None )
            {
                this.radioKeyShiftButton.Enabled = false;
                this.radioKeyShiftPage.Enabled = false;
                this.radioKeyShiftLaunch.Enabled = false;

                this.comboBoxShiftButton.Enabled = false;
                this.comboBoxShiftPage.Enabled = false;
                this.comboBoxShiftLaunch.Enabled = false;
            }
            else
            {
                this.radioKeyShiftButton.Enabled = true;
                this.radioKeyShiftPage.Enabled = true;
                this.radioKeyShiftLaunch.Enabled = true;

                this.comboBoxShiftButton.Enabled = true;
                this.comboBoxShiftPage.Enabled = true;
                this.comboBoxShiftLaunch.Enabled = true;
            }

            // UpdateKeyPage then narrows the shift combos to the one that matches the chosen shift
            // action.
            switch (step)
            {
                case FuncShiftStep.Step0:
                    this.textBoxKey11.Enabled = false;
                    this.textBoxKey12.Enabled = false;
                    this.textBoxKey13.Enabled = false;
                    this.textBoxKey14.Enabled = false;
                    break;
                case FuncShiftStep.Step1:
                    this.textBoxKey21.Enabled = false;
                    this.textBoxKey22.Enabled = false;
                    this.textBoxKey23.Enabled = false;
                    this.textBoxKey24.Enabled = false;
                    break;
                case FuncShiftStep.Mask:
                    this.textBoxKey31.Enabled = false;
                    this.textBoxKey32.Enabled = false;
                    this.textBoxKey33.Enabled = false;
                    this.textBoxKey34.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Draws the current function's iconized assign name into the reusable bitmap and shows a
        /// clipped copy in labelKeyFunctionAssign. The previous label image is disposed before it
        /// is replaced. The bitmap and its Graphics are created only on a call where the label has
        /// no image yet.
        /// </summary>
        public void ImageLabel()
        {
            if (function_ != null)
            {
                if (this.labelKeyFunctionAssign.Image != null)
                {
                    this.labelKeyFunctionAssign.Image.Dispose();
                }
                else if (this.labelImageBitmap_ == null)
                {
                    this.labelImageBitmap_ = new Bitmap(labelImageWidth_, labelImageHeight_);
                    this.labelImageGraphics_ = Graphics.FromImage(labelImageBitmap_);
                }

                labelImageGraphics_.Clear(Color.Transparent);
                string item;
                DataRoot.Iconize(function_.assign_.ToString(), out item);

                // DrawImageText returns the width it drew. That width and the full bitmap height
                // are passed to Clip, so the label image is only as wide as the text.
                int txtLen = labelImageText_.DrawImageText(ref labelImageGraphics_, labelKeyFunctionAssign.Font, Color.Black, item, 0, 0);

                labelKeyFunctionAssign.Image = labelImageBitmap_.Clip(txtLen, labelImageHeight_, 0, 0);
            }
        }

        /// <summary>
        /// Copies function_, and the page's before values, into every control. Returns early when
        /// hidden, when there is no function, or when the action is neither Key nor Base (in those
        /// cases it disables the page). Also returns when update_ is already true, which stops
        /// re-entry from handlers it triggers while it runs.
        /// </summary>
        public void UpdateKeyPage()
        {
            if (!show_)
            {
                return;
            }

            if (this.function_ == null)
            {
                this.SetEnable(false);
                // The toggle group may have been retitled "Clicks in time"; its default label is
                // restored here.
                this.resource_.GetLabel(this.imgGroupBoxKeyToggle);

                return;
            }

            if (function_.func_.action_ != FuncAction.Key && function_.func_.action_ != FuncAction.Base)
            {
                this.resource_.GetLabel(this.imgGroupBoxKeyToggle);

                this.SetEnable(false);
                return;
            }

            if (this.update_)
            {
                return;
            }

            this.update_ = true;

            ImageLabel();

            this.SetEnable(true);

            if (page_ != null)
            {
                // Previous and Next are enabled by nodeIndex_. With indexes 0 to 4 on the page, a
                // function at 0 disables Previous and one at 4 disables Next.
                int functionMaxIndex = page_.function_.Max(f => f.nodeIndex_);
                this.buttonKeyPrevious.SetEnable(function_.nodeIndex_ > 0);
                this.buttonKeyNext.SetEnable(function_.nodeIndex_ < functionMaxIndex);
            }
            else
            {
                this.buttonKeyPrevious.SetEnable(false);
                this.buttonKeyNext.SetEnable(false);
            }

            UpdatePageLaunchList();

            DataProfile ds = null;
            DataPage ps = null;

            // The rest runs only when the form has both a selected profile and a selected page. ps
            // supplies the page-wide before-time and threshold values shown in the read-only
            // boxes.
            if (this.form_.GetSelectedProfileIndexData(out ds) != -1 && this.form_.GetSelectedPageIndexData(out ps) != -1)
            {
                // The step-up group is enabled only when form_.MainCheckNotEvalExpired() returns
                // true.
                this.groupBoxKeyBefore.SetEnable(form_.MainCheckNotEvalExpired());

                this.textBoxKeyLabel.SetText(function_.label_);


                // Reload

                this.UpdateKeyBox(this.function_.data1_, this.function_.data2_, this.function_.data3_);

                this.comboBoxKeyAtStep.SelectedIndex = GetStepSelectedIndex(function_.func_.shiftStep_);

                StepMasking(function_.func_.shiftStep_);

                // With a shift step chosen, the radio for shiftAction_ is checked and only its
                // combo is enabled. Unknown actions fall to the Button case through default, and
                // FuncShiftAction.Mask is the Launch choice, as in OnKeyShiftSelect.
                if (function_.func_.shiftStep_ != FuncShiftStep.None)
                {
                    switch (function_.func_.shiftAction_)
                    {
                        default:
                        case FuncShiftAction.Button:
                            this.radioKeyShiftButton.SetChecked(true);
                            this.comboBoxShiftButton.SetEnable(true);
                            this.comboBoxShiftPage.SetEnable(false);
                            this.comboBoxShiftLaunch.SetEnable(false);
                            break;
                        case FuncShiftAction.Page:
                            this.radioKeyShiftPage.SetChecked(true);
                            this.comboBoxShiftPage.SetEnable(true);
                            this.comboBoxShiftButton.SetEnable(false);
                            this.comboBoxShiftLaunch.SetEnable(false);
                            break;
                        case FuncShiftAction.Mask:
                            this.radioKeyShiftLaunch.SetChecked(true);
                            this.comboBoxShiftLaunch.SetEnable(true);
                            this.comboBoxShiftPage.SetEnable(false);
                            this.comboBoxShiftButton.SetEnable(false);
                            break;
                    }
                }
                else
                {
                    this.radioKeyShiftButton.SetEnable(false);
                    this.radioKeyShiftPage.SetEnable(false);
                    this.radioKeyShiftLaunch.SetEnable(false);

                    this.comboBoxShiftPage.SetEnable(false);
                    this.comboBoxShiftButton.SetEnable(false);
                    this.comboBoxShiftLaunch.SetEnable(false);
                }

                // Matches by turning each item's text back into a Button. If no item matches, the
                // combo keeps its previous selection; Button.None selects the first item.
                if (function_.cmb_.sft_ != Button.None)
                {
                    for (int i = 0; i < this.comboBoxShiftButton.Items.Count; i++)
                    {
                        if (FindButtonIconName(this.comboBoxShiftButton.Items[i].ToString()) == function_.cmb_.sft_)
                        {
                            this.comboBoxShiftButton.SetIndex(i);
                            break;
                        }
                    }
                }
                else
                {
                    this.comboBoxShiftButton.SetIndex( 0 );
                }

                // cmb_.page_ is used directly as a combo index. Out-of-range values, including
                // negatives, clear the selection.
                if (function_.cmb_.page_ >= 0 && function_.cmb_.page_ < comboBoxShiftPage.Items.Count)
                {
                    this.comboBoxShiftPage.SetIndex(function_.cmb_.page_);
                }
                else
                {
                    this.comboBoxShiftPage.SetIndex(-1);
                }

                // A launch_ of 0 means no launch. Otherwise the code is resolved to a process, and
                // that process's name is located in process_ order, which is also the combo's
                // order.
                if( function_.launch_ != 0 )
                {
                    if( this.comboBoxShiftLaunch.Items.Count > 0 && this.form_.data_.process_.Count > 0)
                    {
                        // Find process select index

                        int indexFind = 0; 

                        // If the code or the name is not found, indexFind stays 0 and the first
                        // process is selected.
                        DataProcess prcorg = this.form_.data_.FindLaunchCode(function_.launch_);

                        if (prcorg != null)
                        {
                            var find = this.form_.data_.process_.Select(p => p.name_).ToArray<string>().
                                                        Select((name, i) => new { name, i }).
                                                        FirstOrDefault(o => o.name == prcorg.name_);

                            if (find != null)
                            {
                                indexFind = find.i;

                            }
                        }

                        this.comboBoxShiftLaunch.SetIndex(indexFind);
                        
                    }
                    else
                    {
                        this.comboBoxShiftLaunch.SetIndex(-1);
                    }

                   
                }
                else
                {
                    this.comboBoxShiftLaunch.SetIndex(-1);
                }

                // The Delay box shows the function's own time1_, unlike the page-wide step times
                // shown further down.
                this.numericUpDownKeyWait.SetValue(this.function_.time_.time1_);

                // Records whether step-up by time is on; further down it decides whether the
                // toggle group is shown as Toggle or as "Clicks in time".
                bool bCheckTime = false;
                // Each step-up condition is a two-level value shown on two check boxes. False
                // leaves both unchecked and enables only Step1; level 1 checks Step1 and enables
                // both; Mask checks both. Step2 can therefore only be ticked after Step1, and
                // OnBeforeChecked reads the boxes back the same way.
                switch (function_.func_.beforeUseTime_)
                {
                    case FuncTime.Time1:
                        this.checkBoxStep1Time.SetChecked(true);
                        this.checkBoxStep2Time.SetChecked(false);

                        this.checkBoxStep1Time.SetEnable(true);
                        this.checkBoxStep2Time.SetEnable(true);
                        bCheckTime = true;

                        break;
                    case FuncTime.Mask:
                        this.checkBoxStep1Time.SetChecked(true);
                        this.checkBoxStep2Time.SetChecked(true);

                        this.checkBoxStep1Time.SetEnable(true);
                        this.checkBoxStep2Time.SetEnable(true);
                        bCheckTime = true;

                        break;
                    default:
                        this.checkBoxStep1Time.SetChecked(false);
                        this.checkBoxStep2Time.SetChecked(false);

                        this.checkBoxStep1Time.SetEnable(true);
                        this.checkBoxStep2Time.SetEnable(false);
                        break;
                }


                this.textBoxKeyTime1.SetText(ps.beforeTime_.time1_.ToString());
                this.textBoxKeyTime2.SetText(ps.beforeTime_.time2_.ToString());

                switch (function_.func_.beforeUseThreshold_)
                {
                    case FuncThreshold.Threshold1:
                        this.checkBoxStep1Threshold.SetChecked(true);
                        this.checkBoxStep2Threshold.SetChecked(false);

                        this.checkBoxStep1Threshold.SetEnable(true);
                        this.checkBoxStep2Threshold.SetEnable(true);

                        break;
                    case FuncThreshold.Mask:
                        this.checkBoxStep1Threshold.SetChecked(true);
                        this.checkBoxStep2Threshold.SetChecked(true);

                        this.checkBoxStep1Threshold.SetEnable(true);
                        this.checkBoxStep2Threshold.SetEnable(true);

                        break;
                    default:
                        this.checkBoxStep1Threshold.SetChecked(false);
                        this.checkBoxStep2Threshold.SetChecked(false);

                        this.checkBoxStep1Threshold.SetEnable(true);
                        this.checkBoxStep2Threshold.SetEnable(false);

                        break;
                }

                this.textBoxKeyThreshold1.SetText(ps.beforeThreshold_.level1_.ToString());
                this.textBoxKeyThreshold2.SetText(ps.beforeThreshold_.level2_.ToString());

                // The combination condition also enables its button combos by level: none for
                // False, the first for Combi1, and both for Mask.
                switch (function_.func_.beforeUseCombi_)
                {
                    case FuncCombi.Combi1:
                        this.checkBoxStep1Combi.SetChecked(true);
                        this.checkBoxStep2Combi.SetChecked(false);

                        this.checkBoxStep1Combi.SetEnable(true);
                        this.checkBoxStep2Combi.SetEnable(true);
                        this.comboBoxKeyCombiButton1.SetEnable(true);
                        this.comboBoxKeyCombiButton2.SetEnable(false);
                        break;

                    case FuncCombi.Mask:
                        this.checkBoxStep1Combi.SetChecked(true);
                        this.checkBoxStep2Combi.SetChecked(true);

                        this.checkBoxStep1Combi.SetEnable(true);
                        this.checkBoxStep2Combi.SetEnable(true);
                        this.comboBoxKeyCombiButton1.SetEnable(true);
                        this.comboBoxKeyCombiButton2.SetEnable(true);

                        break;
                    default:
                        this.checkBoxStep1Combi.SetChecked(false);
                        this.checkBoxStep2Combi.SetChecked(false);

                        this.checkBoxStep1Combi.SetEnable(true);
                        this.checkBoxStep2Combi.SetEnable(false);
                        this.comboBoxKeyCombiButton1.SetEnable(false);
                        this.comboBoxKeyCombiButton2.SetEnable(false);
                        break;
                 }

                // A button that is no longer in the form's list gives -1, which falls back to item
                // 0 so the combo is never left empty.
                int selIndex;

                selIndex = GetButtonSelectedIndex(function_.cmb_.btn1_);

                if (selIndex == -1)
                {
                    selIndex = 0;
                }

                comboBoxKeyCombiButton1.SetIndex(selIndex);


                selIndex = GetButtonSelectedIndex(function_.cmb_.btn2_);

                if (selIndex == -1)
                {
                    selIndex = 0;
                }

                comboBoxKeyCombiButton2.SetIndex(selIndex);


                // When step-up by time is on, the toggle group is retitled and re-iconed as a
                // click count within the time; otherwise its default title and icon are restored.
                if (! bCheckTime )
                {
                    this.imgGroupBoxKeyToggle.icon_ =  LLJoyGUI.Properties.Resources.Toggle;
                    this.resource_.GetLabel(this.imgGroupBoxKeyToggle);
                }
                else
                {
                    this.imgGroupBoxKeyToggle.icon_ =  LLJoyGUI.Properties.Resources.Clicks;
                    this.imgGroupBoxKeyToggle.Text = this.resource_.GetLabel("imgGroupBoxKeyClicks", "Clicks in time");
                }

                switch (function_.func_.beforeUseToggle_)
                {
                    case FuncToggle.Toggle1:
                        this.checkBoxStep1Toggle.SetChecked(true);
                        this.checkBoxStep2Toggle.SetChecked(false);

                        this.checkBoxStep1Toggle.SetEnable(true);
                        this.checkBoxStep2Toggle.SetEnable(true);

                        break;

                    case FuncToggle.Mask:
                        this.checkBoxStep1Toggle.SetChecked(true);
                        this.checkBoxStep2Toggle.SetChecked(true);

                        this.checkBoxStep1Toggle.SetEnable(true);
                        this.checkBoxStep2Toggle.SetEnable(true);

                        break;
                    default:
                        this.checkBoxStep1Toggle.SetChecked(false);
                        this.checkBoxStep2Toggle.SetChecked(false);

                        this.checkBoxStep1Toggle.SetEnable(true);
                        this.checkBoxStep2Toggle.SetEnable(false);

                        break;
                }

                // Unknown after actions fall through default to None, which is shown by
                // radioKeyKeep.
                switch (function_.func_.after_)
                {
                    default:
                    case FuncAfter.None:
                        this.radioKeyKeep.SetChecked(true);
                        break;
                    case FuncAfter.Repeat:
                        this.radioKeyRepeat.SetChecked(true);
                        break;
                    case FuncAfter.Rapid:
                        this.radioKeyRapid.SetChecked(true);
                        break;
                    case FuncAfter.Delay:
                        this.radioKeyDelay.SetChecked(true);
                        break;
                    case FuncAfter.Ahead:
                        this.radioKeyAhead.SetChecked(true);
                        break;
                    case FuncAfter.Duty:
                        this.radioKeyDuty.SetChecked(true);
                        break;
                    case FuncAfter.Finally:
                        this.radioKeyFinally.SetChecked(true);
                        break;
                    case FuncAfter.Lock:
                        this.radioKeyLock.SetChecked(true);
                        break;
                    case FuncAfter.RapidLock:
                        this.radioKeyRapidLock.SetChecked(true);
                        break;
                    case FuncAfter.FinallyLock:
                        this.radioKeyFinallyLock.SetChecked(true);
                        break;
                }

                this.checkBoxKeyPlayStepUpSound.SetChecked(function_.func_.stepUpSound_);
                this.checkBoxKeyPlayShiftSound.SetChecked(function_.func_.shiftSound_);
            }

            // Every full refresh ends by re-selecting function_ in the form. OutputData relies on
            // this, because it reads the form's selection rather than function_.
            form_.SetSelectedFunction(function_, function_.nodeIndex_);

            this.update_ = false;
        }

        /// <summary>
        /// Points the control at a new selection. With a null function argument, it keeps the
        /// function with the same raw assign on the new page, or falls back to the page's first
        /// function. UpdateKeyPage runs only when the function actually changes and the page is
        /// shown, with tree events disabled around it.
        /// </summary>
        public void ChangeFunction(DataProfile profile, DataPage page, DataFunction function)
        {
            // update_ stays true while the page and launch lists may be rebuilt, so handlers
            // ignore any change events the combos raise.
            this.update_ = true;
            DataFunction func = null;

            if (profile_ != profile || page_ != page )
            {
                profile_ = profile;
                page_ = page;

                if (page_ != null )
                {
                    this.UpdatePageLaunchList();
                }
            }

            if ( profile != null && page != null )
            {
                if (function == null)
                {
                    if (function_ != null)
                    {
                        // FindFunction is keyed by the raw assign value, so the same input stays
                        // selected across pages; the result may be null.
                        func = page.FindFunction(function_.assign_.raw_);
                    }
                    else if (page.function_.Count > 0)
                    {
                        func = page.function_[0];
                    }
                }
                else
                {
                    func = function;
                }

                if ( func != null && IsKeyFunction(func) )
                {
                    // For a Key or From function, Assist input goes to the first Step0 box until
                    // another box is focused.
                    lastTextBox_ = this.textBoxTable_[0][0];
                }
            }
            else
            {
                func = null;
            }
            // Cleared before UpdateKeyPage, which would otherwise return at once.
            this.update_ = false;

            if (function_ != func)
            {
                function_ = func;

                if (show_)
                {
                    this.form_.DisableTreeEvent();

                    UpdateKeyPage();

                    this.form_.EnableTreeEvent();
                }
            }

            // A paint skipped in OnPaint is replayed by sending WM_PAINT straight to this
            // control's window handle.
            if (paint_)
            {
                paint_ = false;
                Window.SendMessage(this.Handle, (int)WINMSG.WM_PAINT, 0, 0);
            }

        }

        /// <summary>
        /// Forwards the text and status to the form; when form_ is not set it does nothing.
        /// </summary>
        public void DisplayStatus(string text, Status sts = Status.Normal)
        {
            if (this.form_ != null)
            {
                this.form_.DisplayStatus(text, sts);
            }
        }

        /// <summary>
        /// Writes output for the form's selected function, not function_, so the form's selection
        /// must already be current. Shows a normal status when nothing is selected, and an error
        /// status when UpdateOutFunction returns false.
        /// </summary>
        public void OutputData()
        {
            DataFunction func = null;

            if (form_.GetSelectedFunctionIndexData(out func) == -1)
            {
                DisplayStatus(this.resource_.GetMessage("Key.FunctionNotSelect", "Please select function"), Status.Normal);
                return;
            }
            
            if (! func.UpdateOutFunction())
            {
                DisplayStatus(this.resource_.GetMessage("Key.FunctionNotOut", "Internal output error"), Status.Error);
            }
        }

        /// <summary>
        /// While a key box is capturing, every dialog key (such as Tab, arrows, Enter or Escape) is
        /// reported as handled, so focus does not move and the key can be recorded instead.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (waitTextBox_ != null)
            {
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Focus on a key box starts capture: the box becomes both waitTextBox_ and lastTextBox_,
        /// its row is highlighted, and the keyboard state is captured as the baseline for the next
        /// press.
        /// </summary>
        private void OnTextBoxKeyEnter(object sender, EventArgs e)
        {
            this.waitTextBox_ = (TextBox)sender;
            this.lastTextBox_ = this.waitTextBox_;
            OnKeyLabelMouseHover(((Control)sender).Parent, null);

            Common.GetKeyboardState(prevKeys_);
        }

        /// <summary>
        /// Leaving ends capture. lastTextBox_ is kept, so Assist still targets the box that was
        /// used last.
        /// </summary>
        private void OnTextBoxKeyLeave(object sender, EventArgs e)
        {
            this.waitTextBox_ = null;
        }

        /// <summary>
        /// Finds tb in textBoxTable_, shows the key's name, stores the code in the matching step
        /// and slot, updates the tree and output, and moves focus to the next box in the row. For
        /// example, textBoxKey23 is row 1, slot 2, so the code goes to data2_.key3_.
        /// </summary>
        public void PushKeySub(TextBox tb , int pushKey)
        {
            int textBoxIndex = 0;
            int textBoxSubIndex = -1;
            string push = this.resource_.GetKey(pushKey.ToString("X2"));

            foreach (List<TextBox> list in this.textBoxTable_)
            {
                textBoxSubIndex = 0;

                foreach (TextBox textBox in list)
                {
                    if (textBox == tb)
                    {
                        textBox.Text = push;
                        KeyMseHolder org = null;

                        switch (textBoxIndex)
                        {
                            case 0:
                                org = function_.data1_;
                                break;
                            case 1:
                                org = function_.data2_;
                                break;
                            case 2:
                                org = function_.data3_;
                                break;
                        }

                        if (org != null)
                        {
                            // Entering any key turns the function into a Key action.
                            function_.func_.action_ = FuncAction.Key;
                            switch (textBoxSubIndex)
                            {
                                case 0:
                                    org.key1_ = (uint)pushKey;
                                    break;
                                case 1:
                                    org.key2_ = (uint)pushKey;
                                    break;
                                case 2:
                                    org.key3_ = (uint)pushKey;
                                    break;
                                case 3:
                                    org.key4_ = (uint)pushKey;
                                    break;
                            }

                            // The tree is updated before OutputData, and the form selection is
                            // reset afterwards so that OutputData and later refreshes see this
                            // function.
                            function_.UpdateTree();
                            OutputData();
                            form_.SetSelectedFunction(function_, function_.nodeIndex_);
                        }

                        // No focus move after slot 4. Focusing the next box raises its Enter
                        // handler, which takes a new keyboard snapshot for the next press.
                        if (textBoxSubIndex < list.Count - 1)
                        {
                            list[textBoxSubIndex + 1].Focus();
                        }
                    }
                    else
                    {
                        // If a box before tb in the same row already shows this key name, the
                        // inner loop stops before reaching tb, so the key is not stored twice in
                        // one row. Other rows are still searched.
                        if (textBox.Text == push)
                        {
                            break;
                        }
                    }

                    textBoxSubIndex++;
                }

                textBoxIndex++;
            }
        }

        /// <summary>
        /// Receives a key code from outside and stores it in the last used key box. Nothing happens
        /// until a box has been focused or ChangeFunction has set lastTextBox_.
        /// </summary>
        public void OnAssistKey(byte keyCode)
        {
            if (lastTextBox_ != null )
            {
                lastTextBox_.Focus();
                PushKeySub(this.lastTextBox_, keyCode);
            }
        }

        /// <summary>
        /// Clears all twelve key codes and sets the action to Key, then refreshes with tree events
        /// disabled. Assist input then starts again at the first Step0 box.
        /// </summary>
        public void OnAssistClear()
        {
            if (function_ == null)
            {
                return;
            }

            this.form_.DisableTreeEvent();

            function_.func_.action_ = FuncAction.Key;
            function_.ClearKeys();
            function_.UpdateTree();
            UpdateKeyPage();

            OutputData();

            this.lastTextBox_ = this.textBoxTable_[0][0];

            this.form_.EnableTreeEvent();
        }

        /// <summary>
        /// Finds the pressed key by comparing the whole keyboard state with prevKeys_, not by using
        /// e.KeyCode. Indexes 0 to 254 are scanned and the highest changed index wins; for example,
        /// if entries 16 and 160 both changed, 160 is pushed.
        /// </summary>
        private void OnTextBoxPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (this.waitTextBox_ != null)
            {
                byte[] keys = new byte[256];
                Common.GetKeyboardState(keys);

                if (!keys.SequenceEqual(prevKeys_))
                {
                    int pressKey = 0;

                    for (int i = 0; i < 0xff; i++)
                    {
                        if (keys[i] != prevKeys_[i])
                        {
                            pressKey = i;
                        }

                        prevKeys_[i] = keys[i];
                    }

                    // Re-reads the live state after the copy loop, so prevKeys_ also gets index
                    // 255, which the loop skips.
                    Common.GetKeyboardState(prevKeys_);

                    PushKeySub((TextBox)sender, pressKey);
                }
            }
        }

        /// <summary>
        /// Takes a new baseline on release, so the next press is compared with the current state,
        /// and sets SuppressKeyPress on the key-up event.
        /// </summary>
        private void OnTextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (this.waitTextBox_ != null)
            {
                Common.GetKeyboardState(prevKeys_);

                e.SuppressKeyPress = true;
            }
        }


        /// <summary>
        /// Shared by all step-up and sound check boxes. It rewrites all four conditions, both sound
        /// flags and both combination buttons from the controls, whichever box fired.
        /// </summary>
        private void OnBeforeChecked(object sender, EventArgs e)
        {
            if (this.function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            // For a From action, the edit is written without PauseLLJ/ResumeLLJ; any other action
            // is paused until the write finishes. In both cases the action becomes Key.
            bool wasFrom = function_.func_.action_ == FuncAction.From;

            if (!wasFrom)
            {
                this.form_.PauseLLJ();
            }

            // Every write to function_ happens between BeginUpdateNode and EndUpdateNode on the
            // function's tree node.
            this.form_.BeginUpdateNode(function_.GetNode());

            this.function_.func_.action_ = FuncAction.Key;

            // Step1 ticked alone gives Time1, and both ticked give Mask. Step2 ticked without
            // Step1 gives False, because Step2 counts only together with Step1.
            this.function_.func_.beforeUseTime_ = (checkBoxStep1Time.Checked ? (checkBoxStep2Time.Checked ? FuncTime.Mask : FuncTime.Time1) : FuncTime.False);
            this.function_.func_.beforeUseThreshold_ = (checkBoxStep1Threshold.Checked ? (checkBoxStep2Threshold.Checked ? FuncThreshold.Mask : FuncThreshold.Threshold1) : FuncThreshold.False);
            this.function_.func_.beforeUseCombi_ = (checkBoxStep1Combi.Checked ? (checkBoxStep2Combi.Checked ? FuncCombi.Mask : FuncCombi.Combi1) : FuncCombi.False);
            this.function_.func_.beforeUseToggle_ = (checkBoxStep1Toggle.Checked ? (checkBoxStep2Toggle.Checked ? FuncToggle.Mask : FuncToggle.Toggle1) : FuncToggle.False);

            function_.func_.stepUpSound_ = checkBoxKeyPlayStepUpSound.Checked;
            function_.func_.shiftSound_  = checkBoxKeyPlayShiftSound.Checked;

            this.function_.cmb_.btn1_ = this.FindButtonIconName(this.comboBoxKeyCombiButton1.Text);
            this.function_.cmb_.btn2_ = this.FindButtonIconName(this.comboBoxKeyCombiButton2.Text);

            this.function_.UpdateTree();

            // UpdateKeyPage refreshes the enabled states (for example, Step2 becomes enabled once
            // Step1 is on) before OutputData writes the function.
            this.UpdateKeyPage();
            this.OutputData();

            this.form_.EndUpdateNode();

            if (!wasFrom)
            {
                this.form_.ResumeLLJ();
            }
        }
        /// <summary>
        /// CheckedChanged also fires on the radio being unchecked, so the handler reads which radio
        /// is checked instead of using sender. The Launch radio is stored as FuncShiftAction.Mask.
        /// </summary>
        private void OnKeyShiftSelect(object sender, EventArgs e)
        {
            if (this.function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            bool wasFrom = function_.func_.action_ == FuncAction.From;

            if (!wasFrom)
            {
                this.form_.PauseLLJ();
            }

            this.form_.BeginUpdateNode(function_.GetNode());

            this.function_.func_.action_ = FuncAction.Key;

            if (this.radioKeyShiftButton.Checked)
            {
                this.function_.func_.shiftAction_ = FuncShiftAction.Button;
            }
            else if (this.radioKeyShiftPage.Checked)
            {
                this.function_.func_.shiftAction_ = FuncShiftAction.Page;
            }
            else if (this.radioKeyShiftLaunch.Checked)
            {
                this.function_.func_.shiftAction_ = FuncShiftAction.Mask;
            }

            this.function_.UpdateTree();

            this.UpdateKeyPage();
            this.OutputData();

            this.form_.EndUpdateNode();

            if (!wasFrom)
            {
                this.form_.ResumeLLJ();
            }
        }
        /// <summary>
        /// Maps the checked After Action radio to after_; the radio captioned "None" is
        /// radioKeyKeep. The checked state is read rather than sender, because unchecking also
        /// raises this handler.
        /// </summary>
        private void OnKeyAfterSelect(object sender, EventArgs e)
        {
            if (this.function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            bool wasFrom = function_.func_.action_ == FuncAction.From;

            if (!wasFrom)
            {
                this.form_.PauseLLJ();
            }

            this.form_.BeginUpdateNode(function_.GetNode());

            this.function_.func_.action_ = FuncAction.Key;

            if (this.radioKeyKeep.Checked)
            {
                this.function_.func_.after_ = FuncAfter.None;
            }
            else if (this.radioKeyRepeat.Checked)
            {
                this.function_.func_.after_ = FuncAfter.Repeat;
            }
            else if (this.radioKeyRapid.Checked)
            {
                this.function_.func_.after_ = FuncAfter.Rapid;
            }
            else if (this.radioKeyDelay.Checked)
            {
                this.function_.func_.after_ = FuncAfter.Delay;
            }
            else if (this.radioKeyAhead.Checked)
            {
                this.function_.func_.after_ = FuncAfter.Ahead;
            }
            else if (this.radioKeyDuty.Checked)
            {
                this.function_.func_.after_ = FuncAfter.Duty;
            }
            else if (this.radioKeyFinally.Checked)
            {
                this.function_.func_.after_ = FuncAfter.Finally;
            }
            else if (this.radioKeyLock.Checked)
            {
                this.function_.func_.after_ = FuncAfter.Lock;
            }
            else if (this.radioKeyRapidLock.Checked)
            {
                this.function_.func_.after_ = FuncAfter.RapidLock;
            }
            else if (this.radioKeyFinallyLock.Checked)
            {
                this.function_.func_.after_ = FuncAfter.FinallyLock;
            }

            this.function_.UpdateTree();

            this.UpdateKeyPage();
            this.OutputData();

            this.form_.EndUpdateNode();

            if (!wasFrom)
            {
                this.form_.ResumeLLJ();
            }
        }

        /// <summary>
        /// Converts the combo index into a shift step using the same fixed order as shiftSteps_.
        /// Index -1 or any other value gives None.
        /// </summary>
        private void OnKeyAtStepIndexChanged(object sender, EventArgs e)
        {
            if (this.function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            bool wasFrom = function_.func_.action_ == FuncAction.From;

            if (!wasFrom)
            {
                this.form_.PauseLLJ();
            }

            this.form_.BeginUpdateNode(function_.GetNode());

            this.function_.func_.action_ = FuncAction.Key;

            switch ((sender as ComboBox).SelectedIndex)
            {
                case 1:
                    function_.func_.shiftStep_ = FuncShiftStep.Step0;
                    break;
                case 2:
                    function_.func_.shiftStep_ = FuncShiftStep.Step1;
                    break;
                case 3:
                    function_.func_.shiftStep_ = FuncShiftStep.Mask;
                    break;
                default:
                    function_.func_.shiftStep_ = FuncShiftStep.None;
                    break;

            }

            // Choosing a step while shiftAction_ is None sets the action to Button and takes the
            // shift button from the combo's current text, so a chosen step always has an action.
            if (function_.func_.shiftStep_ != FuncShiftStep.None && function_.func_.shiftAction_ == FuncShiftAction.None)
            {
                function_.func_.shiftAction_ = FuncShiftAction.Button;
                function_.cmb_.sft_ = this.FindButtonIconName(this.comboBoxShiftButton.Text);
            }

            this.function_.UpdateTree();

            this.UpdateKeyPage();
            this.OutputData();

            this.form_.EndUpdateNode();

            if (!wasFrom)
            {
                this.form_.ResumeLLJ();
            }
        }

        /// <summary>
        /// Stores the delay in time1_. The designer range is 0 to 60000 (Minimum left at its
        /// default of 0), so the uint cast never sees a negative value.
        /// </summary>
        private void OnBeforeValueChanged(object sender, EventArgs e)
        {
            if (this.function_ == null || profile_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            bool wasFrom = function_.func_.action_ == FuncAction.From;

            if (!wasFrom)
            {
                this.form_.PauseLLJ();
            }

            this.form_.BeginUpdateNode(function_.GetNode());

            this.function_.func_.action_ = FuncAction.Key;

            // Reads the numeric value directly instead of using event data, so wheel steps and
            // typed input follow the same path.
            this.function_.time_.time1_ = (uint)this.numericUpDownKeyWait.Value;

            this.function_.func_.action_ = FuncAction.Key;

            this.function_.UpdateTree();

            this.UpdateKeyPage();
            this.OutputData();

            this.form_.EndUpdateNode();

            if (!wasFrom)
            {
                this.form_.ResumeLLJ();
            }
        }

        /// <summary>
        /// Shared by the two combination combos and the shift button, page and launch combos. It
        /// reads all five each time, because any of them may have fired.
        /// </summary>
        private void OnBeforeIndexChanged(object sender, EventArgs e)
        {
            if (this.function_ == null || profile_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            bool wasFrom = function_.func_.action_ == FuncAction.From;

            if (!wasFrom)
            {
                this.form_.PauseLLJ();
            }

            this.form_.BeginUpdateNode(function_.GetNode());

            this.function_.func_.action_ = FuncAction.Key;

            this.function_.cmb_.btn1_ = this.FindButtonIconName(this.comboBoxKeyCombiButton1.Text);
            this.function_.cmb_.btn2_ = this.FindButtonIconName(this.comboBoxKeyCombiButton2.Text);

            this.function_.cmb_.sft_ = this.FindButtonIconName(this.comboBoxShiftButton.Text);

            // The page and the launch target change only when the combo text matches a page or
            // process name, so an empty selection leaves cmb_.page_ and launch_ as they were.
            string selText = this.comboBoxShiftPage.Text;
            DataPage page = profile_.page_.FirstOrDefault(x => x.name_ == selText);

            if (page != null)
            {
                // The page is stored as its nodeIndex_, while UpdateKeyPage uses cmb_.page_
                // directly as a combo index into the list of page names.
                this.function_.cmb_.page_ = page.nodeIndex_;

            }

            selText = this.comboBoxShiftLaunch.Text;

            DataProcess launch = this.form_.data_.process_.FirstOrDefault(p => p.name_ == selText);

            if (launch != null)
            {
                this.function_.launch_ = launch.launchCode_;
            }

            this.function_.func_.action_ = FuncAction.Key;

            this.function_.UpdateTree();

            this.UpdateKeyPage();
            this.OutputData();

            this.form_.EndUpdateNode();

            if (!wasFrom)
            {
                this.form_.ResumeLLJ();
            }
        }

        /// <summary>
        /// Does the same as OnAssistClear, but is ignored during an update and leaves lastTextBox_
        /// unchanged.
        /// </summary>
        private void OnClickedKeyClear(object sender, EventArgs e)
        {
            if (this.function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            this.form_.DisableTreeEvent();

            this.function_.func_.action_ = FuncAction.Key;
            this.function_.ClearKeys();
            this.function_.UpdateTree();
            this.UpdateKeyPage();

            this.OutputData();
            this.form_.EnableTreeEvent();
        }

        /// <summary>
        /// Sets function_'s action to Key and opens a new AssistForm owned by form_. Any earlier
        /// assist window is closed and disposed first, so at most one is open.
        /// </summary>
        private void OnClickedKeyAssist(object sender, EventArgs e)
        {
            if (this.update_)
            {
                return;
            }

            this.function_.func_.action_ = FuncAction.Key;

            if (this.assistForm_ != null)
            {
                this.assistForm_.Close();
                this.assistForm_.Dispose();
                this.assistForm_ = null;
            }

            this.assistForm_ = new AssistForm(form_);
            this.assistForm_.Show();
        }

        /// <summary>
        /// Key and From count as key functions, Base does not, although UpdateKeyPage still edits
        /// Base functions.
        /// </summary>
        public bool IsKeyFunction(DataFunction func)
        {
            if (func == null)
            {
                return false;
            }
            return func.func_.action_ == FuncAction.Key || func.func_.action_ == FuncAction.From;
        }

        /// <summary>
        /// Passes function_ to form_.CopyCutClear before wiping it, then updates the tree, the
        /// controls and the output with tree events disabled.
        /// </summary>
        private void ClearFunctionSub()
        {
            if (this.function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            this.form_.DisableTreeEvent();

            this.form_.CopyCutClear(function_);

            this.function_.ClearFunction();
            this.function_.UpdateTree();
            UpdateKeyPage();

            this.OutputData();

            this.form_.EnableTreeEvent();
        }

        /// <summary>
        /// The public call and the Clear button use the same guarded path.
        /// </summary>
        public void ClearFunction()
        {
            ClearFunctionSub();
        }

        private void OnClearClicked(object sender, EventArgs e)
        {
            ClearFunctionSub();
        }

        /// <summary>
        /// Adds a duplicate of function to the current page. If the page gives it a node index, it
        /// is selected; -1 clears the form's selection and leaves function_ unchanged.
        /// </summary>
        public void InsertFunction(bool copyCut,  DataFunction function)
        {
            if (this.page_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            this.form_.DisableTreeEvent();

            // update_ holds off handlers while the page changes, and is cleared before
            // UpdateKeyPage, which would otherwise return at once.
            this.update_ = true;

            DataFunction newer = page_.DuplicateFunction(function);

            if (newer.nodeIndex_ != -1)
            {
                this.form_.SetSelectedFunction(newer, newer.nodeIndex_);
                function_ = newer;
            }
            else
            {
                this.form_.SetSelectedFunction(null, -1);
            }

            // For a cut, the source is then removed from the page that owns it, found through
            // xmlParent_.
            if (copyCut)
            {
                DataPage parent = function.xmlParent_ as DataPage;

                if (parent != null)
                {
                    parent.DeleteFunction(function);
                }
            }

            this.update_ = false;

            this.UpdateKeyPage();

            this.form_.EnableTreeEvent();
        }

        /// <summary>
        /// Overwrites the current function with function's data, updates the whole profile tree and
        /// the output, and deletes the source from its page for a cut. Unlike InsertFunction, no
        /// new entry is created.
        /// </summary>
        public void PasteFunction(bool copyCut, DataFunction function)
        {
            if (this.page_ == null || function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            this.form_.DisableTreeEvent();

            this.update_ = true;

            this.function_.CopyData(function);
            this.profile_.UpdateTree();

            this.function_.UpdateOutFunction();

            if (copyCut)
            {
                DataPage parent = function.xmlParent_ as DataPage;

                if (parent != null)
                {
                    parent.DeleteFunction(function);
                }
            }

            this.update_ = false;

            this.UpdateKeyPage();

            this.form_.EnableTreeEvent();
        }


        /// <summary>
        /// Duplicates function_ on the current page, updates the page tree, and makes the copy both
        /// the form's selection and function_ before refreshing.
        /// </summary>
        private void DuplicateFunctionSub()
        {
            if (this.page_ == null || this.function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            this.form_.DisableTreeEvent();

            DataFunction newFunction = this.page_.DuplicateFunction(this.function_);
            this.page_.UpdateTree();

            this.form_.SetSelectedFunction(newFunction, newFunction.nodeIndex_);

            this.function_ = newFunction;
            this.UpdateKeyPage();

            this.form_.EnableTreeEvent();
        }

        /// <summary>
        /// The public call and the Duplicate button use the same guarded path.
        /// </summary>
        public void DuplicateFunction()
        {
            DuplicateFunctionSub();
        }

        private void OnDuplicateClicked(object sender, EventArgs e)
        {
            DuplicateFunctionSub();
        }

        /// <summary>
        /// Deletes function_ with tree events disabled, after passing it to form_.CopyCutClear. If
        /// the page deletes it, the function now at that node position is selected.
        /// </summary>
        private void DeleteFunctionSub()
        {
            if (this.page_ == null || function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            this.form_.DisableTreeEvent();

            this.form_.CopyCutClear(function_);

            int deletedIndex = function_.nodeIndex_;


            if(this.page_.DeleteFunction(function_))
            {
                TreeNodeCollection nodes = this.page_.GetNode().Nodes;
                // When the deleted function was last, the new last node is used: deleting index 4
                // of 5 leaves 4 nodes, so index 3 is selected.
                if (deletedIndex >= nodes.Count)
                {
                    deletedIndex = nodes.Count - 1;
                }

                DataFunction selectFunction = (DataFunction)nodes[deletedIndex].Tag;

                this.form_.SetSelectedFunction(selectFunction, selectFunction.nodeIndex_);


                this.function_ = selectFunction;
                this.UpdateKeyPage();
            }

            this.form_.EnableTreeEvent();
        }

        /// <summary>
        /// The public call and the Delete button use the same guarded path.
        /// </summary>
        public void DeleteFunction()
        {
            DeleteFunctionSub();
        }

        private void OnDeleteClicked(object sender, EventArgs e)
        {
            DeleteFunctionSub();
        }

        /// <summary>
        /// Runs when the label box loses focus. It writes the label and the node's tooltip only
        /// when the text actually changed, so leaving the box untouched causes no refresh.
        /// </summary>
        private void OnLabelChange(object sender, EventArgs e)
        {
            if (this.page_ == null || this.function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            if (function_.label_ != this.textBoxKeyLabel.Text)
            {
                this.form_.DisableTreeEvent();

                function_.label_ = this.textBoxKeyLabel.Text;

                if (function_.GetNode() != null)
                {
                    function_.GetNode().ToolTipText = function_.label_;
                }

                UpdateKeyPage();

                this.form_.EnableTreeEvent();
            }
        }

        /// <summary>
        /// Empties the stored label and refreshes the page, which then shows the empty label.
        /// </summary>
        private void buttonKeyEraseLabel_Click(object sender, EventArgs e)
        {
            if (this.page_ == null || this.function_ == null)
            {
                return;
            }

            if (this.update_)
            {
                return;
            }

            this.form_.DisableTreeEvent();

            function_.label_ = "";

            UpdateKeyPage();

            this.form_.EnableTreeEvent();
        }

        /// <summary>
        /// Import is handled by the form for the current profile and page.
        /// </summary>
        private void OnImportClick(object sender, EventArgs e)
        {
            this.form_.OnFunctionImport(this.profile_, this.page_);
        }

        /// <summary>
        /// Moves relative to the form's selected function, not function_; the form then decides
        /// which function to select.
        /// </summary>
        private void OnClickPrevios(object sender, EventArgs e)
        {
            this.form_.PreviousFunction(this.profile_, this.page_, this.form_.GetSelectedFunctionData());
        }

        /// <summary>
        /// Moves forward relative to the form's selected function, in the same way as Previous.
        /// </summary>
        private void OnClickNext(object sender, EventArgs e)
        {
            this.form_.NextFunction(this.profile_, this.page_, this.form_.GetSelectedFunctionData());

        }

        /// <summary>
        /// Highlights one step row at a time: restores the previous row's saved color, saves the
        /// new row's color and paints it Moccasin. Nothing changes while the mouse stays over the
        /// same row. sender must be a Label.
        /// </summary>
        private void OnKeyLabelMouseHover(object sender, MouseEventArgs e)
        {
            if (current_ != sender )
            {
                if (current_ != null)
                {
                    current_.BackColor = originalColor;
                }

                Label lbl = (Label)sender;

                current_ = lbl;
                originalColor = lbl.BackColor;
                lbl.BackColor = Color.Moccasin;
            }
        }

        /// <summary>
        /// Forwards events from captions and key boxes inside a row as their Parent, the row's area
        /// label.
        /// </summary>
        private void OnKeyParentMouseHover(object sender, MouseEventArgs e)
        {
            if (sender != null && ((Control)sender).Parent != null)
            {
                OnKeyLabelMouseHover(((Control)sender).Parent, e);
            }
        }
        
        /// <summary>
        /// The currently highlighted row label and the color it had before highlighting, restored
        /// when another row is highlighted.
        /// </summary>
        Label current_ = null;
        
        Color originalColor = SystemColors.ControlLightLight;

        /// <summary>
        /// Set by OnInit; almost every member dereferences it.
        /// </summary>
        public LLJoyForm form_;
        /// <summary>
        /// True while the tab is shown; UpdateKeyPage and OnPaint do nothing while it is false.
        /// </summary>
        private bool show_;

        LLJResource resource_;

        /// <summary>
        /// Resource section names passed to SetLanguageSection in OnInit.
        /// </summary>
        private const string label_ = "Key.Label";
        private const string key_ = "Key";
        private const string message_ = "Message";

        /// <summary>
        /// Buttons in the same order as the items in the three button combos; filled by
        /// ReloadCombiList.
        /// </summary>
        List<Button> buttons_;
        List<FuncShiftStep> shiftSteps_;

        List<List<TextBox>> textBoxTable_;

        /// <summary>
        /// Not null only while a key box has focus; it gates ProcessDialogKey and key capture.
        /// lastTextBox_ keeps the most recent box for Assist.
        /// </summary>
        TextBox waitTextBox_;
        TextBox lastTextBox_;

        /// <summary>
        /// The selection this control edits. It is set by PageShow, ChangeFunction and the insert,
        /// duplicate and delete paths.
        /// </summary>
        private DataProfile profile_ = null;
        private DataPage page_ = null;
        DataFunction function_ = null;
        /// <summary>
        /// XOR hashes of the page and process lists, plus the page they were built for, used by
        /// UpdatePageLaunchList to skip needless rebuilds.
        /// </summary>
        int listedPageHash_ = 0;
        int listedProcessHash_ = 0;
        DataPage listedPage_ = null;

        AssistForm assistForm_ = null;
        /// <summary>
        /// True while the control writes data into its own controls; every change handler checks it
        /// and returns without writing back.
        /// </summary>
        private bool update_ = false;

        /// <summary>
        /// Set when OnPaint skips a paint; ChangeFunction clears it and sends WM_PAINT.
        /// </summary>
        private bool paint_ = false;
        private Graphics labelImageGraphics_ = null;
        private Bitmap labelImageBitmap_ = null;

    }
}
