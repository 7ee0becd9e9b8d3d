/*
 * Edits the joystick profiles, their pages and the watched processes, and installs or removes an
 * XInput proxy DLL next to a watched executable. All data lives in the main form (form_.data_),
 * and the selection state lives in the form's selected joystick, profile, page and process, so
 * OnInit must run before OnShown or any other public method. Changes flow downward:
 * UpdateJoystickList refreshes the profile list, UpdateProfileList refreshes the page list, and
 * every change handler writes into the data objects and then calls the matching Update method to
 * redraw. Re-entry flags stop events raised while lists are refilled from looping back into
 * handlers, and dirty flags ask the next update to rebuild combo items.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LLJoyGUI
{
    public partial class TabProfile : UserControl
    {
        /// <summary>
        /// Holds the Win32 extended window style that CreateParams adds to this control's window.
        /// </summary>
        private enum WINMSG
        {
            WS_EX_COMPOSITE = 0x02000000,
        };

        /// <summary>
        /// Adding WS_EX_COMPOSITE makes Windows paint this control and all its children
        /// bottom-to-top with double buffering, which cuts flicker when many child controls change
        /// together during a list refresh.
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
        /// The owning main form, assigned in OnInit; almost every method reads data and selection
        /// through it without a null check.
        /// </summary>
        LLJoyForm form_ = null;
        /// <summary>
        /// Created in OnInit and bound to the "Profile.Label" section; supplies localized captions
        /// and status messages, with the English text passed in as the fallback.
        /// </summary>
        LLJResource resource_ = null;
        private const string label_ = "Profile.Label";
        private const string key_ = "Key";
        private const string message_ = "Message";

        /// <summary>
        /// Set by PageShow; OnPaint draws nothing while this is false.
        /// </summary>
        private bool show_ = false;
        /// <summary>
        /// Re-entry guards, one per list. Each Update method sets its flag while it fills controls,
        /// and the matching handlers test it first, so change events raised by those programmatic
        /// edits are ignored instead of writing back into the data. OnPaint also skips painting
        /// while any of them is set.
        /// </summary>
        private bool updateProfile_ = false;
        private bool updatePage_ = false;
        private bool updateProcess_ = false;
        private bool updateJoystick_ = false;
        /// <summary>
        /// The modeless sound settings window, or null; at most one exists because OnProfileSound
        /// closes any earlier one before creating another.
        /// </summary>
        private SoundSettingForm soundForm_ = null;
        /// <summary>
        /// Dirty flags: when set, the next UpdateJoystickList, UpdateProfileList or UpdatePageList
        /// rebuilds its combo items from the data instead of only changing the selection. Each list
        /// method clears its own flag after rebuilding.
        /// </summary>
        private bool joyChange_ = false;
        private bool profileChange_ = false;
        private bool pageChange_ = false;

        /// <summary>
        /// The one proxy DLL in the program folder (or in its driverX64 subfolder) that CopyDriver
        /// copies into the target folder under every name in xinputDrivers_.
        /// </summary>
        private const string xinputDriverOriginal = "XInputProxy.dll";
        private const string driverX64 = @"\x64";

        /// <summary>
        /// Direction entries taken from form_.axisBtn_ in OnShown; entry i matches item i in both
        /// stick direction combos, which UpdatePageList relies on when it turns a page's direction
        /// into a combo index.
        /// </summary>
        private List<DirData> dirList_ = null;
        private List<string> pair8List_ = null;
        private List<string> diagonal4List_ = null;

        /// <summary>
        /// XInput DLL file names that are checked for, installed and removed in a watched
        /// executable's folder; their order fixes the order of the file lists handed to
        /// SHFileOperation.
        /// </summary>
        private List<string> xinputDrivers_ = new List<string>();
        /// <summary>
        /// OnPaint draws only while IsEnable reports true.
        /// </summary>
        private SemaphoreEnabler paintSemaphore_ = new SemaphoreEnabler();

        /// <summary>
        /// Only work that needs no main form is done here; localization and hooks that read form_
        /// wait for OnInit.
        /// </summary>
        public TabProfile()
        {
            InitializeComponent();
            // Only existing joysticks can be chosen; no free text can be typed into this combo.
            comboBoxJoyEdit.DropDownStyle = ComboBoxStyle.DropDownList;

            // Every NumericUpDown shares one wheel handler so that a wheel notch moves the value
            // by exactly one Increment.
            numericUpDownAdjustDeadZoneXY.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustDeadZoneRot.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustDeadZoneZRZ.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustSaturation.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustGain.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustAccumulation.MouseWheel += OnNumericUpDownWheel;
            numericUpDownAdjustInitialAmount.MouseWheel += OnNumericUpDownWheel;

            numericUpDownProfileStep1Time.MouseWheel += OnNumericUpDownWheel;
            numericUpDownProfileStep2Time.MouseWheel += OnNumericUpDownWheel;
            numericUpDownProfileStep1Threshold.MouseWheel += OnNumericUpDownWheel;
            numericUpDownProfileStep2Threshold.MouseWheel += OnNumericUpDownWheel;
            numericUpDownProfilePastTime.MouseWheel += OnNumericUpDownWheel;
            numericUpDownProfileRepeatTime.MouseWheel += OnNumericUpDownWheel;


            // An application may load any of these DLL names, so installing puts the same proxy
            // file under all five.
            xinputDrivers_.Add("XInput9_1_0.dll");
            xinputDrivers_.Add("XInput1_1.dll");
            xinputDrivers_.Add("XInput1_2.dll");
            xinputDrivers_.Add("XInput1_3.dll");
            xinputDrivers_.Add("XInput1_4.dll");

            // Icons drawn by each ImageGroupBox in its header.
            imgGroupBoxProfile.icon_ = Properties.Resources.Profile;

            imgGroupBoxProfilePage.icon_ = Properties.Resources.Page;

            imgGroupBoxProfileProcess.icon_ = Properties.Resources.Process;

            imgGroupBoxProfileStepTime.icon_ = Properties.Resources.Time;
            imgGroupBoxProfileStepThreshold.icon_ = Properties.Resources.Level;

            imgGroupBoxProfileAfterTime.icon_ = Properties.Resources.AfterAction;

            // Bracketed iconized names for the pair-of-8 direction styles and the diagonal-4
            // styles.
            pair8List_ = new List<string>() { "[Pair8Dirs8]", "[Pair8Dirs4]", "[Pair8BigX]", "[Pair8BigY]" };
            diagonal4List_ = new List<string>() { "[Pair8Diagonal4]", "[Pair8Dia4BigX]", "[Pair8Dia4BigY]" };
        }

        #region Control

        public void BeginUpdate()
        {
        }
        public void EndUpdate()
        {
        }

        /// <summary>
        /// Skips painting while the tab is hidden or while any list is being refilled, so
        /// half-filled controls are never drawn; painting resumes on the next invalidation after
        /// the flags clear.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (paintSemaphore_.IsEnable() && show_ && !updateJoystick_ && !updateProfile_ && !updatePage_ && !updateProcess_)
            {
                base.OnPaint(e);
            }
        }
        #endregion

        #region Process
        /// <summary>
        /// One-time setup. A null form returns at once and leaves form_ and resource_ unset, so
        /// OnInit must be given the main form before anything else is called.
        /// </summary>
        public void OnInit(LLJoyForm form)
        {
            if (form == null)
            {
                return;
            }
            form_ = form;

            resource_ = new LLJResource();
            // Selects the section that every following GetLabel and GetMessage call reads from.
            resource_.SetLanguageSection(key_, label_, message_);

            // Each GetLabel<T> call sets the control's caption from the localized label bound to
            // it.
            resource_.GetLabel<Button>(buttonProfileUpdate);

            resource_.GetLabel<ImageGroupBox>(imgGroupBoxProfile);
            resource_.GetLabel<Label>(labelProfileJoystick);
            resource_.GetLabel<CheckBox>(checkBoxAssignJoystick);
            resource_.GetLabel<Button>(buttonProfileAddProfile);
            resource_.GetLabel<Button>(buttonProfileRenameProfile);
            resource_.GetLabel<Button>(buttonProfileDeleteProfile);
            resource_.GetLabel<Button>(buttonProfileDuplicateProfile);
            resource_.GetLabel<Button>(buttonProfileSound);
            resource_.GetLabel<CheckBox>(checkBoxDefaultProfile);
            resource_.GetLabel<Button>(buttonProfileImport);
            resource_.GetLabel<Button>(buttonProfileExport);

            resource_.GetLabel<GroupBox>(groupBoxProfileRange);
            resource_.GetLabel<Label>(labelProfileDeadZone);
            resource_.GetLabel<Label>(labelProfileSaturation);
            resource_.GetLabel<Label>(labelProfileGain);

            resource_.GetLabel<GroupBox>(groupBoxProfilePseudoAnalog);
            resource_.GetLabel<Label>(labelProfileInitialAmount);
            resource_.GetLabel<Label>(labelProfileAccumulation);
            resource_.GetLabel<Label>(labelProfilePseudoMsec);

            resource_.GetLabel<ImageGroupBox>(imgGroupBoxProfilePage);
            resource_.GetLabel<Button>(buttonProfileAddPage);
            resource_.GetLabel<Button>(buttonProfileRenamePage);
            resource_.GetLabel<Button>(buttonProfileDeletePage);
            resource_.GetLabel<Button>(buttonProfileDuplicatePage);
            resource_.GetLabel<Button>(buttonPageImport);
            resource_.GetLabel<CheckBox>(checkBoxAssignDefault);
            resource_.GetLabel<CheckBox>(checkBoxAssignJoystick);
            resource_.GetLabel<CheckBox>(checkBoxShowXInputOnly);
            resource_.GetLabel<Label>(labelProfileAxisSelection);
            resource_.GetLabel<CheckBox>(checkBoxPov8Direcion);
            resource_.GetLabel<CheckBox>(checkBoxShowPov234);

            resource_.GetLabel<GroupBox>(groupBoxProfileBefore);
            resource_.GetLabel<ImageGroupBox>(imgGroupBoxProfileStepTime);
            resource_.GetLabel<Label>(labelProfileStep1Time);
            resource_.GetLabel<Label>(labelProfileStep2Time);
            resource_.GetLabel<Label>(labelStepUpTime1Msec);
            resource_.GetLabel<Label>(labelStepUpTime2Msec);
            resource_.GetLabel<ImageGroupBox>(imgGroupBoxProfileStepThreshold);
            resource_.GetLabel<Label>(labelProfileStep1Threshold);
            resource_.GetLabel<Label>(labelProfileStep2Threshold);

            resource_.GetLabel<GroupBox>(groupBoxProfileAfter);
            resource_.GetLabel<ImageGroupBox>(imgGroupBoxProfileAfterTime);
            resource_.GetLabel<Label>(labelProfileAfterPast);
            resource_.GetLabel<Label>(labelProfileAfterRepeat);
            resource_.GetLabel<Label>(labelAfterPastMsec);
            resource_.GetLabel<Label>(labelAfterRepeatMsec);
            resource_.GetLabel<ImageGroupBox>(imgGroupBoxProfileProcess);
            resource_.GetLabel<Button>(buttonProfileAddProcess);
            resource_.GetLabel<Button>(buttonProfileRenameProcess);
            resource_.GetLabel<Button>(buttonProfileDeleteProcess);
            resource_.GetLabel<Button>(buttonAssignChangeProcess);

            // This button gets an explicit key because UpdateProcessList later switches its
            // caption between the install and uninstall labels.
            buttonDriverInstall.Text = resource_.GetLabel("Profile.Driver.Install", "Install Driver");

            resource_.GetLabel<Label>(labelProfilePath);
            resource_.GetLabel<Label>(labelProfileAlias);

            // The path box is shown but disabled, so a path can only come from the file dialog or
            // from a selected process; the white background keeps it looking like a normal field.
            textBoxAssignProcessPath.Visible = true;
            textBoxAssignProcessPath.Enabled = false;
            textBoxAssignProcessPath.BackColor = Color.White;

            // Owner drawing lets the DrawItem handlers show the default profile and the default
            // page in bold orange.
            comboBoxProfile.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxProfile.DrawItem += ComboBoxProfileDrawItem;
            comboBoxPage.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxPage.DrawItem += ComboBoxPageDrawItem;

            // The direction combos accept only listed entries, so OnPageDirSelectIndexChanged
            // always sees an item text that it can look up.
            imgComboBoxLXYDirSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            imgComboBoxRXYDirSelection.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Fills the joystick combo, the stick direction combos and the profile and process lists
        /// for first display. All four update flags stay set while the combos are filled so the
        /// selection events raised here are ignored, and they are cleared before UpdateProfileList,
        /// which would otherwise return at once.
        /// </summary>
        public void OnShown(DataProfile initialProfile = null)
        {
            // Export is enabled only when the main form reports an unlimited license.
            buttonProfileExport.SetEnable(form_.MainCheckUnlimitedLicense());

            updateJoystick_ = true;
            updateProfile_ = true;
            updatePage_ = true;
            updateProcess_ = true;
            comboBoxJoyEdit.Items.Clear();
            comboBoxJoyEdit.Items.AddRange(form_.data_.joystick_.ToArray());
            // Asks the next joystick, profile and page updates to rebuild their items from the
            // data.
            joyChange_ = true;
            profileChange_ = true;
            pageChange_ = true;

            dirList_ = form_.axisBtn_.GetDirSelectionList(false);

            // Each item is the entry's iconized name, a space, then its localized name; the
            // iconized prefix is what UpdatePageList matches and what OnPageDirSelectIndexChanged
            // looks up.
            IEnumerable<string> names = dirList_.Select((d) => { return d.iconizeName_ + " " + DataRoot.resource_.GetLabel(d.name_); });
            imgComboBoxLXYDirSelection.Items.AddRange(names.ToArray());
            imgComboBoxRXYDirSelection.Items.AddRange(names.ToArray());

            // Measures every item by drawing it with ImageText into a scratch 200x20 bitmap and
            // sets the drop-down width to the widest result plus 5 pixels; widths of 80 and 120
            // give 125. The Graphics and Bitmap are disposed afterwards.
            Bitmap bmp = new Bitmap(200, 20);
            Graphics g = Graphics.FromImage(bmp);
            ImageText imageText = new ImageText();
            int width = 0;
            foreach (string name in names)
            {
                int w = imageText.DrawImageText(ref g, imgComboBoxLXYDirSelection.Font, Color.Black, name);
                width = Math.Max(width, w + 5);
            }
            imgComboBoxLXYDirSelection.DropDownWidth = width;
            imgComboBoxRXYDirSelection.DropDownWidth = width;
            g.Dispose();
            bmp.Dispose();

            // Setting SelectedIndex to 0 on an empty combo would throw, so the first joystick is
            // selected only when one exists.
            if (form_.data_.joystick_.Count != 0)
            {
                comboBoxJoyEdit.SelectedIndex = 0;
            }
            updateJoystick_ = false;
            updateProfile_ = false;
            updatePage_ = false;
            updateProcess_ = false;

            // A null initialProfile makes UpdateProfileList select the first profile, if there is
            // one.
            UpdateProfileList(initialProfile);
            UpdateProcessList();
        }

        /// <summary>
        /// Called when the tab is shown or hidden. Showing refreshes the lists from the profile the
        /// main form currently has selected; hiding hides, disposes and forgets the sound settings
        /// window.
        /// </summary>
        public void PageShow(bool show)
        {
            show_ = show;
            if (show)
            {
                UpdateProfileList(form_.GetSelectedProfileData());
                UpdateProcessList();
            }
            else
            {
                if (soundForm_ != null)
                {
                    soundForm_.Hide();
                    soundForm_.Dispose();
                    soundForm_ = null;
                }
            }
        }

        /// <summary>
        /// Closes and disposes the sound settings window so it does not stay open while the main
        /// window is minimized.
        /// </summary>
        public void Minimize()
        {
            if (soundForm_ != null)
            {
                soundForm_.Close();
                soundForm_.Dispose();
                soundForm_ = null;
            }
        }

        /// <summary>
        /// A positive Delta calls UpButton and a negative one calls DownButton, so one notch on a
        /// time box with Increment 50 moves 1000 to 1050; a Delta of zero changes nothing.
        /// </summary>
        private void OnNumericUpDownWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown n = sender as NumericUpDown;

            if (0 < e.Delta)
            {
                n.UpButton();
            }
            else if (e.Delta < 0)
            {
                n.DownButton();
            }
            ((HandledMouseEventArgs)e).Handled = true;
        }


        /// <summary>
        /// Forwards to the main form's status display; does nothing before OnInit.
        /// </summary>
        public void DisplayStatus(string text, Status sts = Status.Normal)
        {
            if (form_ != null)
            {
                form_.DisplayStatus(text, sts);
            }
        }
        #endregion

        #region Joystick List

        /// <summary>
        /// Rebuilds the joystick items when joyChange_ is set, selects the given joystick or else
        /// the first one, tells the main form, and then refreshes the profile list for the form's
        /// selected profile. A joystick's nodeIndex_ is used as its combo index, so it must equal
        /// its position in form_.data_.joystick_.
        /// </summary>
        public void UpdateJoystickList(DataJoystick joystick = null)
        {
            if (updateJoystick_)
            {
                return;
            }
            updateJoystick_ = true;
            BeginUpdate();

            if (joyChange_)
            {
                joyChange_ = false;
                comboBoxJoyEdit.Items.Clear();
                comboBoxJoyEdit.Items.AddRange(form_.data_.joystick_.ToArray());
            }

            if (joystick == null && 0 < form_.data_.joystick_.Count)
            {
                joystick = form_.data_.joystick_[0];
            }
            if (joystick != null)
            {
                comboBoxJoyEdit.SelectedIndex = joystick.nodeIndex_;
                form_.SetSelectedJoystick(joystick, joystick.nodeIndex_);
            }
            else
            {
                // With no joysticks the form's selection is cleared, with -1 as the index.
                form_.SetSelectedJoystick(null, -1);
            }

            // The profile list is refreshed only when the form already has a profile selected;
            // otherwise the profile controls keep what they show.
            DataProfile profile = form_.GetSelectedProfileData();
            if (profile != null)
            {
                UpdateProfileList(profile);
            }

            updateJoystick_ = false;
            EndUpdate();
        }

        /// <summary>
        /// Shows an error in the status bar and returns false when no joystick is selected; page
        /// handlers call it first.
        /// </summary>
        private bool CheckJoystickSelect()
        {
            if (comboBoxJoyEdit.SelectedIndex == -1)
            {
                DisplayStatus(resource_.GetMessage("Profile.JoystickNotSelect", "Please select a joystick."), Status.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called when the set of joysticks has changed; forces the combo to rebuild and selects
        /// the first joystick.
        /// </summary>
        public void ChangeJoyList()
        {
            joyChange_ = true;
            UpdateJoystickList();
        }

        // change selection
        private void OnJoyEditIndexChanged(object sender, EventArgs e)
        {
            // Events raised while the list is refilled, or when the selection is cleared to -1,
            // are ignored. Items are DataJoystick objects, not strings, so the selected item is
            // cast straight back to the joystick.
            ComboBox cb = (ComboBox)sender;

            if (updateJoystick_ || cb.SelectedIndex == -1)
            {
                return;
            }
            updateJoystick_ = true;
            DataJoystick joystick = (DataJoystick)cb.Items[cb.SelectedIndex];
            updateJoystick_ = false;

            UpdateJoystickList(joystick);
        }

        /// <summary>
        /// Selects a joystick from outside the combo. The flag is held during SetIndex so
        /// OnJoyEditIndexChanged ignores the resulting event, and the refresh then runs once here.
        /// </summary>
        public void ChangeJoystick(DataJoystick joystick)
        {
            if (updateJoystick_ || joystick == null)
            {
                return;
            }
            updateJoystick_ = true;
            comboBoxJoyEdit.SetIndex(joystick.nodeIndex_);
            updateJoystick_ = false;

            UpdateJoystickList(joystick);
        }
        #endregion

        #region Profile

        /// <summary>
        /// Draws the profile name held in DataRoot.defaultProfile_ in bold orange and all other
        /// names in the normal style. An Index of -1 means the edit area, which shows the combo's
        /// Text. A new Font and Brush are made for each item and disposed after drawing.
        /// </summary>
        public void ComboBoxProfileDrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            e.DrawBackground();
            Font font = null;
            Brush brush = null;
            string text = e.Index > -1 ? cb.Items[e.Index].ToString() : cb.Text;

            // draw text
            if (DataRoot.defaultProfile_ == text)
            {
                font = new Font(cb.Font, FontStyle.Bold);
                brush = new SolidBrush(Color.Orange);
            }
            else
            {
                font = new Font(cb.Font, FontStyle.Regular);
                brush = new SolidBrush(e.ForeColor);
            }

            e.Graphics.DrawString(text, font, brush, e.Bounds, StringFormat.GenericDefault);

            font.Dispose();
            brush.Dispose();
            e.DrawFocusRectangle();
        }



        /// <summary>
        /// Central refresh for the profile section. When profileChange_ is set it rebuilds the
        /// names from data and forces a page rebuild; otherwise the form's current page is kept so
        /// the page selection survives. It then selects the given profile (or the first, or none),
        /// refreshes the page list, and copies the profile's numbers into the controls. A nested
        /// call made while it runs returns at once.
        /// </summary>
        public void UpdateProfileList(DataProfile profile = null)
        {
            if (updateProfile_)
            {
                return;
            }
            BeginUpdate();
            updateProfile_ = true;

            DataPage currentPage = null;
            if (profileChange_)
            {
                comboBoxProfile.Items.Clear();
                if (form_.data_.profile_.Count != 0)
                {
                    comboBoxProfile.Items.AddRange(form_.data_.profile_.Select(p => p.name_).ToArray());
                }
                else
                {
                    // With no profiles in the data, a passed-in profile is dropped so the empty
                    // combo is not given a selection.
                    profile = null;
                }
                profileChange_ = false;
                // New profile items may belong to different page sets, so the page list must be
                // rebuilt too; currentPage is cleared so the default page is chosen.
                pageChange_ = true;
                currentPage = null;
            }
            else
            {
                currentPage = form_.GetSelectedPageData();
            }

            if (profile == null)
            {
                // Falls back to the first profile, or to index -1 when the list is empty.
                int index = comboBoxProfile.Items.Count > 0 ? 0 : -1;
                comboBoxProfile.SetIndex(index);

                if (index != -1)
                {
                    profile = form_.data_.profile_[index];
                    form_.SetProfileData(profile, index);
                    // UpdatePageList is called here only when the chosen profile has at least one
                    // page.
                    if (0 < profile.page_.Count())
                    {
                        pageChange_ = true;
                        this.UpdatePageList(profile, currentPage);
                    }
                }
                else
                {
                    form_.SetProfileData(null, -1);
                }
            }
            else
            {
                comboBoxProfile.SetText(profile.name_);
                comboBoxProfile.SetIndex(profile.nodeIndex_);

                // On a rebuild or a switch to another profile, the page shown starts at the
                // profile's default page, or its first page when no page has the default name; for
                // example, a defaultPage_ that matches no page gives page_[0].
                if (pageChange_ || profile != form_.GetSelectedProfileData())
                {
                    form_.SetProfileData(profile, profile.nodeIndex_);
                    pageChange_ = true;

                    currentPage = profile.FindPage(profile.defaultPage_);
                    if (currentPage == null && 0 < profile.page_.Count)
                    {
                        currentPage = profile.page_[0];
                    }
                }
                // When the same profile stays selected without a rebuild, the page remembered from
                // the form is shown again.
                this.UpdatePageList(profile, currentPage);
            }
            if (profile != null)
            {
                // The numbers are written while updateProfile_ is set, so the ValueChanged events
                // they may raise do not write back into the profile.
                checkBoxDefaultProfile.SetChecked(profile.name_ == DataRoot.defaultProfile_);
                numericUpDownAdjustDeadZoneXY.SetValue(profile.deadZoneXY_);
                numericUpDownAdjustDeadZoneRot.SetValue(profile.deadZoneRot_);
                numericUpDownAdjustDeadZoneZRZ.SetValue(profile.deadZoneZRZ_);
                numericUpDownAdjustSaturation.SetValue(profile.saturation_);
                numericUpDownAdjustGain.SetValue(profile.gain_);
                numericUpDownAdjustInitialAmount.SetValue(profile.initialAmount_);
                numericUpDownAdjustAccumulation.SetValue(profile.accumulation_);
            }
            else
            {
                checkBoxDefaultProfile.SetChecked(false);
            }


            updateProfile_ = false;
            EndUpdate();
        }

        // profile change selection
        private void OnProfileIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection events raised during a refresh and reports an error when nothing
            // is selected.
            if (updateProfile_)
            {
                return;
            }
            ComboBox cb = comboBoxProfile;

            if (!CheckProfileSelect())
            {
                return;
            }
            // Finds the profile by its displayed name, which assumes profile names are unique; the
            // add and rename paths report an existing name as failure.
            DataProfile current = form_.data_.profile_.Where(p => p.name_ == cb.Text).FirstOrDefault();
            form_.resource_.SetLastProfile(current.name_);
            pageChange_ = true;
            UpdateProfileList(current);
            // ChangeProfile runs after the list shows the new profile and its pages.
            current.ChangeProfile();
        }

        // profile default selection
        private void OnProfileDefaultChanged(object sender, EventArgs e)
        {
            // Checking makes the selected profile the default; unchecking clears the default by
            // passing null. The flag is held only during SetDefaultProfile and is cleared before
            // UpdateProfileList, which would otherwise return without redrawing the checkbox and
            // the bold entry.
            if (updateProfile_ || !CheckProfileSelect())
            {
                return;
            }
            // Tree events stay disabled for the whole change and are enabled again at the end.
            form_.DisableTreeEvent();

            updateProfile_ = true;
            DataProfile profile = form_.GetSelectedProfileData();
            form_.data_.SetDefaultProfile(((CheckBox)sender).Checked ? profile : null);
            updateProfile_ = false;

            UpdateProfileList(profile);

            form_.EnableTreeEvent();
        }

        // profile value change
        private void OnProfileValueChanged(object sender, EventArgs e)
        {
            // Any of the seven profile number boxes writes all seven back at once. The boxes have
            // no decimal places, so the int casts lose nothing; the designer ranges are 0–100 for
            // most boxes, 50–200 for gain and 0–10000 in steps of 50 for accumulation.
            if (updateProfile_ || !CheckProfileSelect())
            {
                return;
            }
            updateProfile_ = true;
            DataProfile profile = form_.GetSelectedProfileData();

            profile.deadZoneXY_ = (int)numericUpDownAdjustDeadZoneXY.Value;
            profile.deadZoneRot_ = (int)numericUpDownAdjustDeadZoneRot.Value;
            profile.deadZoneZRZ_ = (int)numericUpDownAdjustDeadZoneZRZ.Value;
            profile.saturation_ = (int)numericUpDownAdjustSaturation.Value;
            profile.gain_ = (int)numericUpDownAdjustGain.Value;
            profile.initialAmount_ = (int)numericUpDownAdjustInitialAmount.Value;
            profile.accumulation_ = (int)numericUpDownAdjustAccumulation.Value;

            // Called only after every field has been written.
            profile.UpdaetOutProfile();

            updateProfile_ = false;
            // The flag is cleared first so UpdateProfileList can run and show the stored values.
            UpdateProfileList(profile);
        }

        /// <summary>
        /// Selects a profile from outside this tab, remembers it as the last profile and forces the
        /// list to rebuild; null is ignored.
        /// </summary>
        public void ChangeProfile(DataProfile profile)
        {
            if (profile != null)
            {
                resource_.SetLastProfile(profile.name_);
                profileChange_ = true;
                this.UpdateProfileList(profile);
            }
        }

        /// <summary>
        /// Shows an error and returns false when no profile is selected in the combo.
        /// </summary>
        private bool CheckProfileSelect()
        {
            if (comboBoxProfile.SelectedIndex == -1)
            {
                DisplayStatus(resource_.GetMessage("Profile.ProfileNotSelect", "Please select a profile"), Status.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The text typed into the profile combo is used as the name for add and rename, so it must
        /// not be empty.
        /// </summary>
        private bool CheckProfileName()
        {
            if (comboBoxProfile.Text.Length == 0)
            {
                DisplayStatus(resource_.GetMessage("Profile.ProfileNotName", "Please input profile name"), Status.Error);
                return false;
            }
            return true;
        }

        #region Add Profile

        /// <summary>
        /// Adds a profile named by the combo text. The data change runs between PauseLLJ and
        /// ResumeLLJ, and a null result is reported as a name that already exists. On success the
        /// icon menu and the list are rebuilt with the new profile selected, and the profile tree
        /// is expanded when the new profile holds exactly one page.
        /// </summary>
        private void buttonAddProfile_Click(object sender, EventArgs e)
        {
            ComboBox cb = comboBoxProfile;

            if (!CheckProfileName())
            {
                return;
            }
            form_.DisableTreeEvent();
            form_.PauseLLJ();

            DataProfile profile = form_.data_.AddProfile(comboBoxProfile.Text);
            form_.ResumeLLJ();

            if (profile != null)
            {
                form_.CreateIconMenu();
                profileChange_ = true;
                this.UpdateProfileList(profile);
                if (profile.page_.Count == 1)
                {
                    form_.ExpandProfile();
                }
                profile.ChangeProfile();
                form_.resource_.SetLastProfile(profile.name_);
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.ProfileNotAdd", "Already added this name"), Status.Error);
            }
            form_.EnableTreeEvent();
        }
        #endregion

        #region Rename Profile

        /// <summary>
        /// Renames the form's selected profile to the combo text. The old name is read from the
        /// combo item at the selected index, because the combo text already holds the new name; a
        /// null result is reported as a name clash.
        /// </summary>
        private void buttonRenameProfile_Click(object sender, EventArgs e)
        {
            ComboBox cb = comboBoxProfile;

            if (!CheckProfileName())
            {
                return;
            }
            int index = form_.GetSelectedProfileIndex();
            if (index == -1)
            {
                DisplayStatus(resource_.GetMessage("Profile.ProfileNotSelect", "Please select a profile"), Status.Error);
                return;
            }
            string old_ = cb.Items[index].ToString();
            string new_ = comboBoxProfile.Text;

            form_.DisableTreeEvent();
            DataProfile profile = form_.data_.RenameProfile(old_, new_);

            if (profile != null)
            {
                form_.CreateIconMenu();
                profileChange_ = true;
                UpdateProfileList(profile);
                profile.ChangeProfile();
                form_.resource_.SetLastProfile(profile.name_);
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.ProfileNotRename", "This name is already exist"), Status.Error);
            }
            form_.EnableTreeEvent();
        }
        #endregion

        #region Duplicate Profile
        /// <summary>
        /// Copies the form's selected profile. CopyProfile is given null for the new name, so the
        /// data layer chooses it. On success the new profile is selected, ChangeProfile runs, and
        /// the form's tree is passed the new profile through CleanTreeByDummy.
        /// </summary>
        private void DuplicateProfileSub()
        {
            if (!CheckProfileName())
            {
                return;
            }
            DataProfile current = null;
            if (form_.GetSelectedProfileIndexData(out current) == -1)
            {
                DisplayStatus(resource_.GetMessage("Profile.ProfileNotSelect", "Please select a profile"), Status.Error);
                return;
            }

            form_.DisableTreeEvent();
            form_.PauseLLJ();

            DataProfile profile = form_.data_.CopyProfile(current.name_, null);
            form_.ResumeLLJ();

            if (profile != null)
            {
                form_.CreateIconMenu();
                profileChange_ = true;
                UpdateProfileList(profile);

                profile.ChangeProfile();
                form_.CleanTreeByDummy(profile);

                form_.resource_.SetLastProfile(profile.name_);
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.ProfileNotDuplicate", "Cannot duplicate a profile"), Status.Error);
            }
            form_.EnableTreeEvent();
        }

        /// <summary>
        /// Public entry for the same duplicate action the button uses.
        /// </summary>
        public void DuplicateProfile()
        {
            DuplicateProfileSub();
        }

        private void buttonAssignDuplicateProfile_Click(object sender, EventArgs e)
        {
            ComboBox cb = comboBoxProfile;

            DuplicateProfileSub();
        }
        #endregion

        #region Delete Profile

        /// <summary>
        /// Deletes the profile selected in the combo and selects a neighbouring one.
        /// </summary>
        private void DeleteProfileSub()
        {
            ComboBox cb = comboBoxProfile;
            if (!CheckProfileSelect())
            {
                return;
            }
            int removeIndex = cb.SelectedIndex;

            if (cb.Items.Count == 0 || removeIndex == -1)
            {
                return;
            }
            DataProfile current = form_.data_.profile_[removeIndex];

            form_.DisableTreeEvent();
            // CopyCutClear is called with the profile while it still exists, before DeleteProfile
            // removes it.
            form_.CopyCutClear(current);

            if (form_.data_.DeleteProfile(cb.Items[removeIndex].ToString()))
            {
                DataProfile profile = null;
                // cb.Items still holds the old list here, so CheckRemoveIndex gets the count from
                // before the deletion; the index it returns, or -1 when nothing is left, picks the
                // next profile from the already shortened data list.
                removeIndex = General.CheckRemoveIndex(cb.Items.Count, removeIndex);
                profile = (removeIndex != -1) ? form_.data_.profile_[removeIndex] : null;
                form_.CreateIconMenu();
                profileChange_ = true;
                UpdateProfileList(profile);
                if (profile != null)
                {
                    profile.ChangeProfile();
                    form_.resource_.SetLastProfile(profile.name_);
                }
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.ProfileNotDelete", "Cannot delete a profile"), Status.Error);
            }
            form_.EnableTreeEvent();
        }

        /// <summary>
        /// Public entry for the same delete action the button uses.
        /// </summary>
        public void DeleteProfile()
        {
            DeleteProfileSub();
        }

        private void buttonDeleteProfile_Click(object sender, EventArgs e)
        {
            DeleteProfileSub();
        }
        #endregion

        #region Import Profile
        // return import ok
        public bool ImportProfile(DataProfile import)
        {
            // Returns true when the profile was imported. An empty name is rejected before
            // anything is changed; otherwise the import runs between PauseLLJ and ResumeLLJ, and
            // success selects the imported profile and reports it in the status bar.
            if (import.name_.IsEmpty())
            {
                return false;
            }
            bool ret = false;
            DataProfile profile = null;

            form_.DisableTreeEvent();
            form_.PauseLLJ();

            profile = form_.data_.ImportProfile(import);
            form_.ResumeLLJ();

            if (profile != null)
            {
                form_.CreateIconMenu();
                profileChange_ = true;
                UpdateProfileList(profile);
                profile.ChangeProfile();
                form_.resource_.SetLastProfile(profile.name_);
                DisplayStatus(resource_.GetMessage("Profile.ProfileImported", "Import a profile successfully"));
                ret = true;
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.ProfileNotImport", "Cannot import a profile"), Status.Error);
            }
            form_.EnableTreeEvent();
            return ret;
        }
        #endregion

        #endregion

        #region Page
        /// <summary>
        /// Draws the selected profile's default page in bold orange; with no selected profile every
        /// item is drawn in the normal style. Font and brush are made per item and disposed after
        /// drawing.
        /// </summary>
        public void ComboBoxPageDrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            e.DrawBackground();
            Font font = null;
            Brush brush = null;
            string text = e.Index > -1 ? cb.Items[e.Index].ToString() : cb.Text;

            DataProfile profile = form_.GetSelectedProfileData();
            if (profile != null)
            {
                if (profile.defaultPage_ == text)
                {
                    font = new Font(cb.Font, FontStyle.Bold);
                    brush = new SolidBrush(Color.Orange);
                }
                else
                {
                    font = new Font(cb.Font, FontStyle.Regular);
                    brush = new SolidBrush(e.ForeColor);
                }
            }
            else
            {
                font = new Font(cb.Font, FontStyle.Regular);
                brush = new SolidBrush(e.ForeColor);
            }

            e.Graphics.DrawString(text, font, brush, e.Bounds, StringFormat.GenericDefault);

            font.Dispose();
            brush.Dispose();
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Returns the position of the first page name equal to name, or -1. Page items are added
        /// as strings, so the foreach cast holds.
        /// </summary>
        public int FindCmbPage(string name)
        {
            int index = 0;
            foreach (string n in comboBoxPage.Items)
            {
                if (n == name)
                {
                    return index;
                }
                ++index;
            }
            return -1;
        }

        /// <summary>
        /// Returns the selected profile's page at the position where name appears in the combo, or
        /// null. This works because the combo is always filled from profile.page_ in order, so
        /// positions match.
        /// </summary>
        public DataPage GetNameCmbPage(string name)
        {
            if (!CheckProfileSelect())
            {
                return null;
            }
            DataProfile profile = form_.GetSelectedProfileData();
            int index = 0;
            foreach (string n in comboBoxPage.Items)
            {
                if (n == name)
                {
                    return profile.page_[index];
                }
                index++;
            }
            return null;
        }

        /// <summary>
        /// Shows one page: rebuilds the names when pageChange_ is set, selects the given page or
        /// the first one, then copies the page's timings, thresholds, default and joystick flags,
        /// stick directions and POV/XInput options into the controls and tells the form which page
        /// is selected. A null profile or a nested call returns at once.
        /// </summary>
        public void UpdatePageList(DataProfile profile, DataPage page = null)

        {
            if (profile == null)
            {
                return;
            }

            if (updatePage_)
            {
                return;
            }
            updatePage_ = true;

            if (pageChange_)
            {
                pageChange_ = false;
                comboBoxPage.Items.Clear();
                if (profile.page_.Count != 0)
                {
                    comboBoxPage.Items.AddRange(profile.page_.Select(p => p.name_).ToArray());
                }
                else
                {
                    // An empty profile drops any passed-in page so the code below clears the
                    // selection.
                    page = null;
                }
            }
            if (page == null)
            {
                if (comboBoxPage.Items.Count > 0)
                {
                    comboBoxPage.SetIndex(0);
                    comboBoxPage.SetText((string)comboBoxPage.Items[0]);
                    page = profile.page_[0];
                }
                else
                {
                    // This early return must clear the flag itself; if it stayed set, every later
                    // page update and page handler would return at once.
                    updatePage_ = false;
                    form_.SetPageData(null, -1);

                    return;
                }
            }
            else
            {
                // page.nodeIndex_ is used as the combo position, so it must equal the page's index
                // in profile.page_.
                comboBoxPage.SetText((string)comboBoxPage.Items[page.nodeIndex_]);
                comboBoxPage.SetIndex(page.nodeIndex_);
            }

            // Time boxes run 0–60000 ms in steps of 50 and threshold boxes 0–100 percent, so the
            // page values are expected to lie in those ranges.
            numericUpDownProfileStep1Time.SetValue(page.beforeTime_.time1_);
            numericUpDownProfileStep2Time.SetValue(page.beforeTime_.time2_);
            numericUpDownProfileStep1Threshold.SetValue(page.beforeThreshold_.level1_);
            numericUpDownProfileStep2Threshold.SetValue(page.beforeThreshold_.level2_);
            numericUpDownProfilePastTime.SetValue(page.afterTime_.time1_);
            numericUpDownProfileRepeatTime.SetValue(page.afterTime_.time2_);

            checkBoxAssignDefault.SetChecked(profile.defaultPage_ == page.name_);
            // A joystick_ of -1 means the page has no joystick assigned.
            checkBoxAssignJoystick.SetChecked(page.joystick_ != -1);

            // The default page and a joystick assignment exclude each other. On the default page
            // the joystick box is cleared and disabled; otherwise the default box is enabled only
            // while no joystick is assigned.
            if (checkBoxAssignDefault.Checked)
            {
                checkBoxAssignJoystick.SetChecked(false);
                checkBoxAssignDefault.SetEnable(true);
                checkBoxAssignJoystick.SetEnable(false);
            }
            else
            {
                checkBoxAssignDefault.SetEnable(!checkBoxAssignJoystick.Checked);
                // Assigning a joystick is possible only when the selected joystick has an assign_
                // other than -1; when the page's joystick index is inside the combo range, the
                // joystick combo is moved to it.
                DataJoystick joystick = form_.GetSelectedJoystickData();
                if (joystick != null)
                {
                    if (joystick.assign_ != -1)
                    {
                        checkBoxAssignJoystick.SetEnable(true);

                        if (page.joystick_ != -1 && page.joystick_ < comboBoxJoyEdit.Items.Count)
                        {
                            comboBoxJoyEdit.SetIndex(page.joystick_);
                        }
                    }
                    else
                    {
                        checkBoxAssignJoystick.SetEnable(false);
                    }
                }
                else
                {
                    checkBoxAssignJoystick.SetEnable(false);
                }
            }

            DirSelection axisSelection = page.pairL_.dirSel_;
            int index = -1;
            string iconizedName = "";
            // The page's direction is turned into its iconized name and looked up in dirList_; an
            // empty name or no match leaves that combo's selection as it was.
            iconizedName = form_.axisBtn_.GetDirSelectionIconizedName(page.pairL_.dirSel_);
            if (!iconizedName.IsEmpty())
            {
                index = dirList_.FindIndex((d) => { return d.iconizeName_ == iconizedName; });
                if (index != -1)
                {
                    imgComboBoxLXYDirSelection.SetIndex(index);
                }
            }
            iconizedName = form_.axisBtn_.GetDirSelectionIconizedName(page.pairR_.dirSel_);
            if (!iconizedName.IsEmpty())
            {
                index = dirList_.FindIndex((d) => { return d.iconizeName_ == iconizedName; });
                if (index != -1)
                {
                    imgComboBoxRXYDirSelection.SetIndex(index);
                }
            }

            // The XInput-only box shows the inverse of showDInput_. It and the POV2,3,4 box
            // exclude each other: each is disabled while the other is checked, so showDInput_
            // false gives XInput-only checked and POV2,3,4 disabled.
            checkBoxPov8Direcion.SetChecked(page.povDir8_);
            checkBoxShowXInputOnly.SetChecked(!page.showDInput_);
            checkBoxShowPov234.SetChecked(page.showPOV234_);
            checkBoxShowXInputOnly.SetEnable(!checkBoxShowPov234.Checked);
            checkBoxShowPov234.SetEnable(!checkBoxShowXInputOnly.Checked);

            // The form's page index comes from the combo's selected position.
            form_.SetPageData(page, comboBoxPage.SelectedIndex);

            updatePage_ = false;
        }

        /// <summary>
        /// Selects a page from outside this tab; forces the page names to rebuild and puts the page
        /// name into the combo text first.
        /// </summary>
        public void ChangePage(DataProfile profile, DataPage page)
        {
            pageChange_ = true;
            if (page != null)
            {
                comboBoxPage.Text = page.name_;
            }
            UpdatePageList(profile, page);
        }

        private void OnPageIndexChanged(object sender, EventArgs e)
        {
            // Needs a selected joystick, profile and page. The profile is taken by the form's
            // index and the page by the combo text; an unknown name clears the form's page before
            // the list is refreshed.
            if (updatePage_)
            {
                return;
            }
            ComboBox cb = comboBoxPage;

            if (!CheckJoystickSelect() || !CheckProfileSelect() || !CheckPageSelect())
            {
                return;
            }
            DataProfile profile = form_.data_.profile_[form_.GetSelectedProfileIndex()];
            DataPage current = profile.page_.Where(p => p.name_ == cb.Text).FirstOrDefault();
            if (current != null)
            {
                form_.SetPageData(current, current.nodeIndex_);
            }
            else
            {
                form_.SetPageData(null, -1);
            }
            form_.CreateIconMenu();
            UpdatePageList(profile, current);
        }

        private bool CheckPageSelect()
        {
            if (comboBoxPage.SelectedIndex == -1)
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotSelect", "Please select a page."), Status.Error);
                return false;
            }
            return true;
        }
        private bool CheckPageName()
        {
            if (comboBoxPage.Text.Length == 0)
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotName", "Please input page name"), Status.Error);
                return false;
            }
            return true;
        }

        #region Add Page

        /// <summary>
        /// Adds a page named by the page combo text to the selected profile, between PauseLLJ and
        /// ResumeLLJ. A null result is reported as an existing name; the tree is expanded when this
        /// is the profile's only page.
        /// </summary>
        private void buttonAddPage_Click(object sender, EventArgs e)
        {
            if (!CheckProfileSelect() || !CheckPageName())
            {
                return;
            }
            form_.DisableTreeEvent();

            DataProfile profile = form_.data_.profile_[form_.GetSelectedProfileIndex()];
            form_.PauseLLJ();

            DataPage page = profile.AddPage(comboBoxPage.Text);
            form_.ResumeLLJ();
            if (page != null)
            {
                pageChange_ = true;
                UpdatePageList(profile, page);
                if (profile.page_.Count == 1)
                {
                    form_.ExpandProfile();
                }
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotAdd", "Already added this name"), Status.Error);
            }
            form_.EnableTreeEvent();
        }
        #endregion

        #region Rename Page
        /// <summary>
        /// Renames the form's selected page to the combo text. The old name comes from the data
        /// page at that index, because the combo text already holds the new name.
        /// </summary>
        private void buttonRenamePage_Click(object sender, EventArgs e)
        {
            ComboBox cb = comboBoxPage;

            if (!CheckProfileSelect() || !CheckPageName())
            {
                return;
            }
            int index = form_.GetSelectedPageIndex();
            if (index == -1)
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotSelect", "Please select a page"), Status.Error);
                return;
            }

            form_.DisableTreeEvent();
            int profileIndex = form_.GetSelectedProfileIndex();
            DataProfile profile = form_.data_.profile_[profileIndex];

            string old_ = profile.page_[index].name_;
            string new_ = comboBoxPage.Text;

            DataPage current = form_.data_.profile_[profileIndex].RenamePage(old_, new_);

            if (current != null)
            {
                pageChange_ = true;
                UpdatePageList(profile, current);
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotRename", "Cannot rename this page"), Status.Error);
            }
            form_.EnableTreeEvent();
        }
        #endregion

        #region Delete Page
        /// <summary>
        /// Deletes the selected page and shows a neighbour.
        /// </summary>
        public void DeletePageSub()
        {
            ComboBox cb = comboBoxPage;

            if (!CheckProfileSelect() || !CheckPageSelect())
            {
                return;
            }
            int pageIndex = form_.GetSelectedPageIndex();
            int profileIndex = form_.GetSelectedProfileIndex();
            DataProfile profile = form_.GetSelectedProfileData();
            DataPage page = profile.page_[pageIndex];
            string name = page.name_;

            form_.DisableTreeEvent();
            // CopyCutClear is called with the page before DeletePage removes it.
            form_.CopyCutClear(page);

            if (form_.data_.profile_[profileIndex].DeletePage(name))
            {
                pageChange_ = true;

                if (0 < form_.data_.profile_[profileIndex].page_.Count)
                {
                    cb.Items.Clear();
                    cb.Items.AddRange(form_.data_.profile_[profileIndex].page_.Select(p => p.name_).ToArray());
                    // The old index is clamped to the new last item; deleting index 2 of 3 pages
                    // leaves 2 items, so index 1 is shown.
                    pageIndex = pageIndex > cb.Items.Count - 1 ? cb.Items.Count - 1 : pageIndex;
                    page = profile.page_[pageIndex];
                    UpdatePageList(profile, page);
                    form_.ChangeFunction(profile, page, null);
                    cb.SetIndex(pageIndex);
                }
                else
                {
                    // With no pages left, UpdatePageList clears the form's page and the combo
                    // selection is cleared.
                    UpdatePageList(profile);
                    form_.ChangeFunction(profile, null, null);
                    cb.SetIndex(-1);
                }
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotDelete", "Cannot delete this page"), Status.Error);
            }
            form_.EnableTreeEvent();
        }

        /// <summary>
        /// Public entry for the same delete action the button uses.
        /// </summary>
        public void DeletePage()
        {
            DeletePageSub();
        }

        private void buttonDeletePage_Click(object sender, EventArgs e)
        {
            DeletePageSub();
        }
        #endregion

        #region Paste Page
        /// <summary>
        /// Imports a copy of page into the selected profile. When copyCut is true, the source page
        /// is then deleted from the profile that owns it (xmlParent_), turning the paste into a
        /// move. PauseLLJ covers both the import and the deletion.
        /// </summary>
        public void PastePage(bool copyCut, DataPage page)
        {
            DataProfile profile = form_.GetSelectedProfileData();
            if (profile == null || page == null)
            {
                return;
            }

            form_.DisableTreeEvent();
            form_.PauseLLJ();
            DataPage current = profile.ImportPage(page);
            if (current != null)
            {
                pageChange_ = true;
                UpdatePageList(profile, current);
                if (copyCut)
                {
                    profile = (DataProfile)page.xmlParent_;
                    if (profile != null)
                    {
                        profile.DeletePage(page.name_);
                    }
                }
                DisplayStatus(resource_.GetMessage("Profile.PageCopy", "Copy a page successfully."));
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotCopy", "cannot copy a page."), Status.Error);
            }
            form_.ResumeLLJ();
            form_.EnableTreeEvent();
        }
        #endregion

        #region Duplicate Page
        /// <summary>
        /// Copies the form's selected page inside its profile; passing null lets CopyPage choose
        /// the new name. The copy runs between PauseLLJ and ResumeLLJ.
        /// </summary>
        private void DuplicatePageSub()
        {
            if (!CheckProfileSelect() || !CheckPageName())
            {
                return;
            }
            int index = form_.GetSelectedPageIndex();
            if (index == -1)
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotSelect", "Please select a page"), Status.Error);
                return;
            }
            form_.DisableTreeEvent();
            DataProfile profile = form_.data_.profile_[form_.GetSelectedProfileIndex()];
            form_.PauseLLJ();
            DataPage page = profile.CopyPage(profile.page_[index].name_, null);

            if (page != null)
            {
                pageChange_ = true;
                UpdatePageList(profile, page);
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotDuplicate", "cannot duplicate this page."), Status.Error);
            }
            form_.ResumeLLJ();
            form_.EnableTreeEvent();
        }

        /// <summary>
        /// Public entry for the same duplicate action the button uses.
        /// </summary>
        public void DuplicatePage()
        {
            DuplicatePageSub();
        }

        private void buttonDuplicatePage_Click(object sender, EventArgs e)
        {
            DuplicatePageSub();
        }
        #endregion
        #region Import Page

        // return import ok
        public bool ImportPage(DataPage page)
        {
            // Returns true when page was imported into the selected profile; a null profile or
            // page returns false without changing anything.
            DataProfile profile = form_.GetSelectedProfileData();
            if (profile == null || page == null)
            {
                return false;
            }
            bool ret = false;

            form_.DisableTreeEvent();
            form_.PauseLLJ();
            DataPage current = profile.ImportPage(page);
            if (current != null)
            {
                pageChange_ = true;
                UpdatePageList(profile, current);
                ret = true;
                DisplayStatus(resource_.GetMessage("Profile.PageImported", "Import a page successfully."));
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.PageNotImport", "cannot Import a page."), Status.Error);
            }
            form_.ResumeLLJ();
            form_.EnableTreeEvent();
            return ret;
        }
        #endregion

        // page value change
        private void OnPageValueChanged(object sender, EventArgs e)
        {
            // Any of the six page number boxes writes all six back. The boxes have no decimal
            // places and minimum 0, so the uint casts lose nothing.
            if (updatePage_)
            {
                return;
            }
            if (!CheckProfileSelect() || !CheckPageSelect())
            {
                return;
            }

            form_.DisableTreeEvent();

            updatePage_ = true;
            DataProfile profile = form_.GetSelectedProfileData();
            DataPage page = form_.GetSelectedPageData();

            page.beforeTime_.time1_ = (uint)numericUpDownProfileStep1Time.Value;
            page.beforeTime_.time2_ = (uint)numericUpDownProfileStep2Time.Value;
            page.beforeThreshold_.level1_ = (uint)numericUpDownProfileStep1Threshold.Value;
            page.beforeThreshold_.level2_ = (uint)numericUpDownProfileStep2Threshold.Value;
            page.afterTime_.time1_ = (uint)numericUpDownProfilePastTime.Value;
            page.afterTime_.time2_ = (uint)numericUpDownProfileRepeatTime.Value;

            // Called only after all six fields are written, and the flag is cleared afterwards so
            // UpdatePageList can redraw.
            page.UpdateOutPage();

            updatePage_ = false;
            UpdatePageList(profile, page);

            form_.EnableTreeEvent();
        }

        private void OnPageAssignJoystickCheckedChenged(object sender, EventArgs e)
        {
            // Checking assigns the selected joystick's assign_ to this page. Unchecking sets the
            // page's joystick to -1. Nothing changes when the page is already in the requested
            // state.
            if (updatePage_ || !CheckJoystickSelect() || !CheckProfileSelect() || !CheckPageSelect())
            {
                return;
            }

            updatePage_ = true;
            form_.DisableTreeEvent();
            DataJoystick joystick = form_.GetSelectedJoystickData();
            DataProfile profile = form_.GetSelectedProfileData();
            DataPage page = form_.GetSelectedPageData();

            if (checkBoxAssignJoystick.Checked)
            {
                if (page.joystick_ == -1 || page.joystick_ != joystick.assign_)
                {
                    // A joystick slot may belong to only one page in a profile, so any other page
                    // holding it is cleared first; with pages A at 0 and B at -1, checking B for
                    // slot 0 leaves A at -1 and B at 0.
                    foreach (DataPage clear in profile.page_)
                    {
                        if (clear.joystick_ == joystick.assign_)
                        {
                            clear.joystick_ = -1;
                        }
                    }
                    page.joystick_ = joystick.assign_;

                    // Pages are re-sorted before the tree and the page are redrawn.
                    profile.SortPage();

                    profile.UpdateTree();
                    page.UpdatePage();
                }
            }
            else
            {
                if (page.joystick_ != -1)
                {
                    page.joystick_ = -1;

                    profile.SortPage();

                    profile.UpdateTree();
                    page.UpdatePage();
                }
            }

            updatePage_ = false;
            UpdatePageList(profile, page);

            form_.EnableTreeEvent();
        }

        private void OnPageCheckedChenged(object sender, EventArgs e)
        {
            // Shared handler for the default page, POV 8-direction, XInput-only and POV2,3,4
            // boxes; it reads all four boxes on every change. The default page is cleared only
            // when this page was the default.
            if (updatePage_ || !CheckJoystickSelect() || !CheckProfileSelect() || !CheckPageSelect())
            {
                return;
            }

            updatePage_ = true;
            form_.DisableTreeEvent();
            DataJoystick currentJoystick = form_.GetSelectedJoystickData();
            DataProfile profile = form_.GetSelectedProfileData();
            DataPage page = form_.GetSelectedPageData();

            if (checkBoxAssignDefault.Checked)
            {
                if (profile.defaultPage_ != page.name_)
                {
                    profile.SetDefaultPage(page);
                    pageChange_ = true;
                }
            }
            else
            {
                if (profile.defaultPage_ == page.name_)
                {
                    profile.SetDefaultPage(null);
                    pageChange_ = true;
                }
            }

            page.povDir8_ = checkBoxPov8Direcion.Checked;

            // When both boxes end up checked, POV2,3,4 is dropped, keeping XInput-only and
            // POV2,3,4 exclusive.
            if (checkBoxShowXInputOnly.Checked && checkBoxShowPov234.Checked)
            {
                checkBoxShowPov234.SetChecked(false);
            }
            page.showDInput_ = !checkBoxShowXInputOnly.Checked;
            page.showPOV234_ = checkBoxShowPov234.Checked;


            // The flag is cleared before UpdatePage, SortFunction and UpdateTree run, and
            // UpdatePageList then redraws from the stored values.
            updatePage_ = false;
            page.UpdatePage();
            page.SortFunction();
            page.UpdateTree();
            UpdatePageList(profile, page);
            form_.EnableTreeEvent();
        }

        // page change direction
        private void OnPageDirSelectIndexChanged(object sender, EventArgs e)
        {
            // Sets the left or right stick direction from whichever combo raised the event. A
            // cleared selection is ignored.
            if (updatePage_ || !CheckJoystickSelect() || !CheckProfileSelect() || !CheckPageSelect())
            {
                return;
            }
            ImageComboBox cb = (ImageComboBox)sender;

            if (cb.SelectedIndex == -1)
            {
                return;
            }

            updatePage_ = true;
            form_.DisableTreeEvent();

            DataJoystick joystick = form_.GetSelectedJoystickData();
            DataProfile profile = form_.GetSelectedProfileData();
            DataPage page = form_.GetSelectedPageData();

            // The item text begins with the iconized name, which FindDirSelectionIconizedName
            // turns into a DirSelection; Mask means no match, and the page is left unchanged.
            DirSelection ds = form_.axisBtn_.FindDirSelectionIconizedName(cb.Items[cb.SelectedIndex].ToString());
            if (ds != DirSelection.Mask)
            {
                DirData direction = form_.axisBtn_.GetDirSelection(ds);
                if (cb == imgComboBoxLXYDirSelection)
                {
                    // Besides the direction, the pair is set to PairLXY here or PairRXY below, and
                    // its degree values are copied from the direction entry.
                    page.pairL_.pairSel_ = PairSelection.PairLXY;
                    page.pairL_.dirSel_ = direction.dirSelection_;
                    page.pairL_.xDeg_ = direction.DegX_;
                    page.pairL_.diaDeg_ = direction.DegDia_;
                    page.pairL_.ofsDeg_ = direction.DegOfs_;
                }
                else
                {
                    page.pairR_.pairSel_ = PairSelection.PairRXY;
                    page.pairR_.dirSel_ = direction.dirSelection_;
                    page.pairR_.xDeg_ = direction.DegX_;
                    page.pairR_.diaDeg_ = direction.DegDia_;
                    page.pairR_.ofsDeg_ = direction.DegOfs_;
                }
            }

            updatePage_ = false;
            page.UpdatePage();
            page.SortFunction();
            page.UpdateTree();
            UpdatePageList(profile, page);
            form_.EnableTreeEvent();
        }

        #endregion

        #region Process
        /// <summary>
        /// Shows a process chosen outside this tab: selects the profile named by process.profile_,
        /// if it exists, and then the process itself. The flag is held while the profile list
        /// refreshes.
        /// </summary>
        public void ChangeProcess(DataProcess process)
        {
            if (process == null)
            {
                return;
            }

            updateProcess_ = true;
            DataProfile current = form_.data_.profile_.Where(p => p.name_ == process.profile_).FirstOrDefault();
            if (current != null)
            {
                UpdateProfileList(current);
            }
            updateProcess_ = false;
            UpdateProcessList(process);
        }

        /// <summary>
        /// Always rebuilds the process names, since there is no dirty flag for processes. With a
        /// process given it selects it, shows its path, icon and architecture, and sets the driver
        /// button: enabled only when the folder accepts the proxy, captioned Uninstall when the
        /// proxy is already there. Without a process the button is disabled.
        /// </summary>
        private void UpdateProcessList(DataProcess process = null)
        {
            if (updateProcess_)
            {
                return;
            }
            BeginUpdate();
            updateProcess_ = true;
            comboBoxProcess.Items.Clear();
            comboBoxProcess.Items.AddRange(form_.data_.process_.Select(p => p.name_).ToArray());

            int index = -1;
            if (process != null)
            {
                index = form_.data_.process_.FindIndex((p) => { return p.name_ == process.name_; });
                if (index != -1)
                {
                    comboBoxProcess.SetIndex(index);
                    form_.SetSelectedProcess(process, index);
                }

                textBoxAssignProcessPath.SetText(process.path_);

                bool x64 = false;
                ShowProcessIcon(process.path_, ref x64);

                buttonDriverInstall.SetText(resource_.GetLabel("Profile.Driver.Install", "Install Driver"));

                if (CheckCopyableDriver(process.path_))
                {
                    buttonDriverInstall.SetEnable(true);
                    if (CheckAlreadyInstallDriver(process.path_))
                    {
                        buttonDriverInstall.SetText(resource_.GetLabel("Profile.Driver.Uninstall", "Uninstall Driver"));
                    }
                }
                else
                {
                    buttonDriverInstall.SetEnable(false);
                }
            }
            else
            {
                buttonDriverInstall.SetEnable(false);
            }
            updateProcess_ = false;
            EndUpdate();
        }

        private void OnProcessChanged(object sender, EventArgs e)
        {
            // The flag is set while the selection is read and cleared on every exit path before
            // UpdateProcessList, which would otherwise return at once.
            if (updateProcess_)
            {
                return;
            }
            updateProcess_ = true;
            ComboBox cb = (ComboBox)sender;

            if (!CheckProcessSelect())
            {
                updateProcess_ = false;
                return;
            }
            // Finds the process by its displayed name; an unknown name is reported and leaves the
            // form's selection unchanged.
            DataProcess current = form_.data_.process_.Where(x => x.name_ == cb.Text).FirstOrDefault();
            if (current == null)
            {
                DisplayStatus(resource_.GetMessage("Profile.ProcessNotFound", "Not found this name"), Status.Error);
                updateProcess_ = false;
                return;
            }
            form_.SetSelectedProcess(current, current.nodeIndex_);

            updateProcess_ = false;
            UpdateProcessList(current);
        }

        /// <summary>
        /// Shows an error and returns false when no process is selected.
        /// </summary>
        private bool CheckProcessSelect()
        {
            if (comboBoxProcess.SelectedIndex == -1)
            {
                DisplayStatus(resource_.GetMessage("Profile.ProcessNotSelect", "Please select a watching process name"), Status.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The process combo text is the display name used by add and rename, so it must not be
        /// empty.
        /// </summary>
        private bool CheckProcessName()
        {
            if (comboBoxProcess.Text.Length == 0)
            {
                DisplayStatus(resource_.GetMessage("Profile.ProcessNotName", "Please input watching process name"), Status.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The path must be non-empty and name an existing file.
        /// </summary>
        private bool CheckProcessPath()
        {
            if (textBoxAssignProcessPath.Text.Length == 0 || !File.Exists(textBoxAssignProcessPath.Text))
            {
                DisplayStatus(resource_.GetMessage("Profile.ProcessNotPath", "Please input existing process path"), Status.Error);
                return false;
            }
            return true;
        }

        #region Add Process

        /// <summary>
        /// Adds a watched process from the path box, the display name in the process combo and the
        /// profile named in the profile combo. A null result is reported as a path already being
        /// watched; the tree gets an icon for the new entry and is expanded when it is the only
        /// process.
        /// </summary>
        private void buttonAssignAddProcess_Click(object sender, EventArgs e)
        {
            ComboBox cb = comboBoxProcess;

            if (!CheckProcessPath() || !CheckProcessName() || !CheckProfileSelect())
            {
                return;
            }
            form_.DisableTreeEvent();
            DataProcess process = form_.data_.AddProcess(textBoxAssignProcessPath.Text, comboBoxProcess.Text, comboBoxProfile.Text);

            if (process != null)
            {
                form_.AddTreeIcon(textBoxAssignProcessPath.Text, comboBoxProcess.Text);
                form_.SetSelectedProcess(process, process.nodeIndex_);
                updateProcess_ = false;
                UpdateProcessList(process);
                if (form_.data_.process_.Count == 1)
                {
                    form_.ExpandProcess();
                }
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.ProcessNotAdd", "Already added this watching path"), Status.Error);
            }
            form_.EnableTreeEvent();
        }
        #endregion

        #region Delete Process
        /// <summary>
        /// Deletes the form's selected process. Its tree icon is removed by name before
        /// DeleteProcess removes the data entry by path.
        /// </summary>
        private void DeleteProcessSub()
        {
            TextBox tb = textBoxAssignProcessPath;
            ComboBox cb = comboBoxProcess;

            int processIndex = form_.GetSelectedProcessIndex();
            if (processIndex == -1)
            {
                return;
            }
            form_.DisableTreeEvent();

            DataProcess current = form_.GetSelectedProcessData();
            if (current != null)
            {
                form_.RemoveTreeIcon(current.name_);

                if (form_.data_.DeleteProcess(current.path_))
                {
                    // The old index is clamped to the new last entry; deleting index 2 of 3 gives
                    // index 1, and deleting the only process gives -1, so nothing is selected and
                    // the driver button is disabled.
                    processIndex = processIndex >= form_.data_.process_.Count ? form_.data_.process_.Count - 1 : processIndex;
                    DataProcess process = null;
                    if (processIndex != -1)
                    {
                        process = form_.data_.process_[processIndex];
                    }
                    updateProcess_ = false;
                    UpdateProcessList(process);
                }
                else
                {
                    DisplayStatus(resource_.GetMessage("Profile.ProcessNotDelete", "Cannot delete this watching path"), Status.Error);
                }
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.ProcessNotDelete", "Cannot delete this watching path"), Status.Error);
            }
            form_.EnableTreeEvent();
        }

        /// <summary>
        /// Public entry for the same delete action the button uses.
        /// </summary>
        public void DeleteProcess()
        {
            DeleteProcessSub();
        }

        private void buttonAssignDeleteProcess_Click(object sender, EventArgs e)
        {
            DeleteProcessSub();
        }
        #endregion

        #region Rename Process
        /// <summary>
        /// Renames the process whose path is in the path box to the combo text. The old tree icon
        /// is removed first and a new one is added only when the rename succeeds.
        /// </summary>
        private void buttonAssignRenameProcess_Click(object sender, EventArgs e)
        {
            TextBox tb = textBoxAssignProcessPath;
            ComboBox cb = comboBoxProcess;

            if (!CheckProcessName() || !CheckProcessPath())
            {
                return;
            }
            form_.DisableTreeEvent();

            DataProcess current = form_.GetSelectedProcessData();
            if (current != null)
            {
                form_.RemoveTreeIcon(current.name_);
            }

            DataProcess process = form_.data_.RenameProcess(tb.Text, cb.Text);
            if (process != null)
            {
                form_.AddTreeIcon(tb.Text, cb.Text);
                updateProcess_ = false;
                UpdateProcessList(process);
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.ProcessNotRename", "Cannot rename watching process by this name"), Status.Error);
            }
            form_.EnableTreeEvent();
        }
        #endregion

        #region Change Process
        /// <summary>
        /// Assigns the profile named in the profile combo to the process whose path is in the path
        /// box.
        /// </summary>
        private void buttonAssignChangeProcess_Click(object sender, EventArgs e)
        {
            TextBox tb = textBoxAssignProcessPath;
            ComboBox cb = comboBoxProcess;

            if (!CheckProcessPath() || !CheckProfileSelect())
            {
                return;
            }
            form_.DisableTreeEvent();

            DataProcess process = form_.data_.ChangeProcess(tb.Text, comboBoxProfile.Text);
            if (process != null)
            {
                updateProcess_ = false;
                UpdateProcessList(process);
            }
            else
            {
                DisplayStatus(resource_.GetMessage("Profile.ProcessNotChange", "Cannot assign watching process"), Status.Error);
            }
            form_.EnableTreeEvent();
        }
        #endregion

        /// <summary>
        /// Shows the file's icon and its architecture label, and returns false when the icon cannot
        /// be read, the architecture cannot be determined, or the file is missing. x64 is set by
        /// JudgeX64Exe for callers that need it.
        /// </summary>
        private bool ShowProcessIcon(string path, ref bool x64)
        {
            bool ret = true;
            Icon icon = null;

            if (File.Exists(path))
            {
                try
                {
                    // ExtractAssociatedIcon throws ArgumentException for a path it cannot use;
                    // that case is treated as no icon.
                    icon = Icon.ExtractAssociatedIcon(path);
                }
                catch (ArgumentException)
                {
                    icon = null;
                }
                if (icon != null)
                {
                    pictureBoxAssignIcon.Image = icon.ToBitmap();
                }
                else
                {
                    ret = false;
                }
                if (Wrapper.JudgeX64Exe(path, ref x64))
                {
                    if (x64)
                    {
                        labelAssignMachine.Text = resource_.GetLabel("MachineX64", "X64");
                    }
                    else
                    {
                        labelAssignMachine.Text = resource_.GetLabel("MachineX86", "X86");
                    }
                }
                else
                {
                    labelAssignMachine.Text = resource_.GetLabel("MachineUnknown", "Unknown");
                    ret = false;
                }
            }
            else
            {
                // A missing file shows the named "Uninstalled" icon scaled to 32x32.
                icon = this.GetNamedIcon("Uninstalled");
                if (icon != null)
                {
                    pictureBoxAssignIcon.Image = icon.ToBitmap().ExpandInterporation(32, 32);
                }

                labelAssignMachine.Text = resource_.GetLabel("MachineUninstalled", "Uninstalled");
                ret = false;
            }
            return ret;
        }
        #endregion

        #region Sub Function


        /// <summary>
        /// Picks an executable and fills the path box, the process name and the icon. The filter
        /// alternates description and pattern, giving "description|*.exe|description|*.*".
        /// </summary>
        private void buttonAssignExeFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Title = resource_.GetLabel("Profile.OpenExeDialog", "Please select exe file");
            dlg.InitialDirectory = resource_.GetLastProcessFolder();
            dlg.FileName = "";
            dlg.Filter = resource_.GetMessage("Profile.ExeFile", "exe file(*.exe)") + "|*.exe" + "|" +
                        resource_.GetMessage("Profile.AllFile", "all files(*.*)") + "|*.*";
            dlg.RestoreDirectory = true;
            dlg.ShowReadOnly = true;
            dlg.ReadOnlyChecked = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                textBoxAssignProcessPath.SetText(dlg.FileName);
                dlg.Dispose();

                string file = textBoxAssignProcessPath.Text;
                // The folder is remembered for the next dialog, and the file name without its
                // extension becomes the proposed process name; a file named foo.exe gives "foo".
                resource_.SetLastProcessFolder(Path.GetDirectoryName(file));

                comboBoxProcess.SetText(Path.GetFileNameWithoutExtension(file));
                bool x64 = false;
                ShowProcessIcon(file, ref x64);
                buttonDriverInstall.SetText(resource_.GetLabel("Profile.Driver.Install", "Install Driver"));
                // The driver button stays disabled until the process is added or selected, when
                // UpdateProcessList decides its state.
                buttonDriverInstall.SetEnable(false);
            }
        }
        #endregion

        #region Profile Related

        /// <summary>
        /// Closes and disposes any open sound window before opening a new one, so only one exists;
        /// it is shown modeless.
        /// </summary>
        private void OnProfileSound(object sender, EventArgs e)
        {
            if (soundForm_ != null)
            {
                soundForm_.Close();
                soundForm_.Dispose();
                soundForm_ = null;
            }
            soundForm_ = new SoundSettingForm(form_);
            soundForm_.Show();
        }

        private void OnRefindJoystick(object sender, EventArgs e)
        {
            form_.RefindJoystick();
        }
        #endregion

        #region Joystick Driver

        /// <summary>
        /// Returns false for an executable under the Windows folder, and for a folder holding any
        /// XInput DLL whose product name is not "LLJoy", so foreign DLLs are never overwritten. A
        /// DLL whose version info cannot be read is skipped.
        /// </summary>
        private bool CheckCopyableDriver(string path)
        {
            string windir = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            string exedir = Path.GetDirectoryName(path);
            FileVersionInfo fileVer;

            // A match at position 0 means the path starts with the Windows folder; for example, a
            // path inside C:\Windows begins with the windir string C:\Windows.
            if (path.IndexOf(windir) == 0)
            {
                return false;
            }

            foreach (string driver in xinputDrivers_)
            {
                if (File.Exists(exedir + @"\" + driver))
                {
                    try
                    {
                        fileVer = FileVersionInfo.GetVersionInfo(exedir + @"\" + driver);
                        if (fileVer != null && fileVer.ProductName != "LLJoy")
                        {
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// SHFileOperation takes lists of paths, each ending in '\0', with one more '\0' closing
        /// the list. FOF_MULTIDESTFILES pairs sources and targets one to one, so the same proxy
        /// path is repeated once per target name; five names give five identical sources and five
        /// targets in the executable's folder. Returns true when SHFileOperation returns 0.
        /// </summary>
        private bool CopyDriver(string path, bool x64)
        {
            string folder = Path.GetDirectoryName(path);
            string thisFolder = Common.GetProgramPath();
            string f = "";
            string t = "";
            Common.SHFILEOPSTRUCT fileop;

            foreach (string drv in xinputDrivers_)
            {
                // x64 selects the proxy in the program's \x64 subfolder, to match a 64-bit target.
                f += thisFolder + (x64 ? driverX64 : "") + @"\" + xinputDriverOriginal + '\0';
            }
            if (f.IsEmpty())
            {
                return false;
            }
            f += '\0';

            foreach (string drv in xinputDrivers_)
            {
                t += folder + @"\" + drv + '\0';
            }
            if (t.IsEmpty())
            {
                return false;
            }
            t += '\0';

            fileop.hwnd = form_.Handle;
            fileop.wFunc = Common.FileFuncFlags.FO_COPY;
            fileop.pFrom = f;
            fileop.pTo = t;
            fileop.fFlags = Common.FILEOP_FLAGS.FOF_MULTIDESTFILES | Common.FILEOP_FLAGS.FOF_SIMPLEPROGRESS;
            fileop.fAnyOperationsAborted = true;
            fileop.hNameMappings = IntPtr.Zero;
            fileop.lpszProgressTitle = resource_.GetLabel("Profile.Driver.Copying", "Install XInput proxy drivers");
            return Common.SHFileOperation(ref fileop) == 0;
        }

        /// <summary>
        /// Deletes every XInput name from the executable's folder in one FO_DELETE call. pTo is not
        /// used for deletion and is given an empty double-null string.
        /// </summary>
        private bool DeleteDriver(string path)
        {
            string folder = Path.GetDirectoryName(path);
            string thisFolder = Common.GetProgramPath();
            string f = "";
            string t = "\0\0";
            Common.SHFILEOPSTRUCT fileop;

            foreach (string drv in xinputDrivers_)
            {
                f += folder + @"\" + drv + '\0';
            }
            if (f.IsEmpty())
            {
                return false;
            }
            f += '\0';

            fileop.hwnd = form_.Handle;
            fileop.wFunc = Common.FileFuncFlags.FO_DELETE;
            fileop.pFrom = f;
            fileop.pTo = t;
            fileop.fFlags = Common.FILEOP_FLAGS.FOF_MULTIDESTFILES | Common.FILEOP_FLAGS.FOF_SIMPLEPROGRESS;
            fileop.fAnyOperationsAborted = true;
            fileop.hNameMappings = IntPtr.Zero;
            fileop.lpszProgressTitle = resource_.GetLabel("Profile.Driver.Deleting", "Uninstall XInput proxy drivers");
            return Common.SHFileOperation(ref fileop) == 0;
        }

        /// <summary>
        /// Returns true when any XInput DLL in the executable's folder has the product name
        /// "LLJoy", meaning the proxy is installed there.
        /// </summary>
        private bool CheckAlreadyInstallDriver(string path)
        {
            string exedir = Path.GetDirectoryName(path);
            FileVersionInfo fileVer;

            foreach (string driver in xinputDrivers_)
            {
                if (File.Exists(exedir + @"\" + driver))
                {
                    try
                    {
                        fileVer = FileVersionInfo.GetVersionInfo(exedir + @"\" + driver);
                        if (fileVer != null && fileVer.ProductName == "LLJoy")
                        {
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Toggles the proxy for the process in the path box: installs for the executable's
        /// architecture when the folder accepts it and no proxy is present, uninstalls when one is
        /// present, and reports an error when the folder is refused. When the architecture cannot
        /// be determined, nothing is copied and no status is shown.
        /// </summary>
        private void buttonDriverInstall_Click(object sender, EventArgs e)
        {
            bool x64 = false;
            string file = textBoxAssignProcessPath.Text;

            if (CheckCopyableDriver(file))
            {
                if (!CheckAlreadyInstallDriver(file))
                {
                    if (Wrapper.JudgeX64Exe(file, ref x64))
                    {
                        if (CopyDriver(file, x64))
                        {
                            form_.DisplayStatus(resource_.GetMessage("Profile.CopyDriver", "XInput proxy drivers installed"), Status.Normal);
                        }
                        else
                        {
                            form_.DisplayStatus(resource_.GetMessage("Profile.NotCopyDriver", "Cannot copy XInput proxy drivers"), Status.Warning);
                        }
                    }
                }
                else
                {
                    if (DeleteDriver(file))
                    {
                        form_.DisplayStatus(resource_.GetMessage("Profile.DeleteDriver", "XInput proxy drivers uninstalled"), Status.Normal);
                    }
                    else
                    {
                        form_.DisplayStatus(resource_.GetMessage("Profile.NotDeleteDriver", "Cannot delete XInput proxy drivers"), Status.Warning);
                    }
                }
            }
            else
            {
                form_.DisplayStatus(resource_.GetMessage("Profile.NotCopyable", "Cannot copy at this folder"), Status.Error);
            }
            // The process list is refreshed so the button caption follows the new install state.
            DataProcess process = form_.GetSelectedProcessData();
            UpdateProcessList(process);
        }
        #endregion

        #region Import Export
        /// <summary>
        /// The import and export buttons forward to the main form, which handles the files.
        /// </summary>
        private void OnProfileImport(object sender, EventArgs e)
        {
            form_.OnProfileImport();
        }
        private void OnProfileExport(object sender, EventArgs e)
        {
            form_.OnProfileExport();
        }
        private void OnPageImport(object sender, EventArgs e)
        {
            form_.OnPageImport();
        }

        #endregion
    }
}
