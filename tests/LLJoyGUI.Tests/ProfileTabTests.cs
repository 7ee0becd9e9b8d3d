/*
 * xUnit tests that drive the Profile tab of the running GUI through its real controls and check
 * the results in combo items, tree node texts, the ini file, the saved XML data, the status text
 * and the message list. Each test runs inside App.Run, builds an App, acts on it and disposes it.
 * Click, Check, Type and Idle change a control and then pump the message loop, so its handlers
 * have run before the next assert. Answer drives the modal windows a click opens: it installs
 * app.OnDialog and advances through a list of steps, and it uses the static failure_ to carry an
 * error from a step back to the test. Restart copies the ini and data files into a fresh App to
 * check what survives a new start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace LLJoyGUI.Tests
{
    /// <summary>
    /// The Profile tab: profiles, pages, watched processes, and the Import dialog it and the Key
    /// tab open, used through the real controls.
    /// </summary>
    public class ProfileTabTests
    {
        /// <summary>
        /// Selecting Alpha has to update the form's selected data, bold Alpha's tree node and write
        /// LastProfile to the ini. The game script is then started, and while it runs the combo
        /// must follow the runtime to Beta.
        /// </summary>
        [Fact]
        public void ChoosingAProfileInTheComboMakesItCurrentInTheRuntime()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    // Each add leaves the new profile selected, so Beta is current when the
                    // process is added below.
                    var profiles = AddProfiles(app, "Alpha", "Beta");
                    // With machine 0x8664 the file gets an X64 header, and it also runs as a shell
                    // script that sleeps, so it stays alive long enough to be watched.
                    string game = Exe(app, "game.exe", 0x8664);
                    Browse(app, game);
                    Click(app, "buttonProfileAddProcess"); // watched for Beta, the current profile

                    // Setting SelectedIndex fires the combo's handlers, and Idle lets them finish
                    // before the asserts read the form, the tree and the ini.
                    profiles.SelectedIndex = 0;
                    Idle();
                    Assert.Equal("Alpha", app.Form.GetSelectedProfileData().name_);
                    Assert.True(app.Data.FindProfile("Alpha").GetNode().NodeFont.Bold);
                    Assert.Contains("LastProfile=Alpha", File.ReadAllText(app.IniPath));

                    // The runtime leaves its current profile for game's and, when game ends,
                    // goes back to the one it had: Alpha.
                    var run = Process.Start("/bin/sh", game);
                    // The wait polls for up to 5000 ms. The finally kills the shell even when the
                    // switch never happens, so no 30 s sleeper is left behind.
                    try { Assert.True(App.Pump(() => profiles.Text == "Beta", 5000), "no switch to Beta"); }
                    finally { run.Kill(); run.WaitForExit(); }
                    // Once the process has been killed the runtime must come back to Alpha. The
                    // log checks below show that this return carries an empty process name.
                    Assert.True(App.Pump(() => profiles.Text == "Alpha", 5000), "no return to Alpha");
                    Assert.Contains("profile \"Beta\" (process \"game\")", app.Log);
                    Assert.Contains("profile \"Alpha\" (process \"\")", app.Log);
                }
            });
        }

        /// <summary>
        /// Duplicate and empty names are refused with status messages. A rename keeps the tree and
        /// LastProfile in step. A duplicate gets the " (1)" suffix, becomes selected, keeps one
        /// page and shows up in the tray menu. A delete removes it from all three places.
        /// </summary>
        [Fact]
        public void ProfilesAreAddedRenamedDuplicatedAndDeleted()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    var profiles = AddProfiles(app, "Alpha", "Beta");
                    Assert.Equal(new[] { "[Profile]Alpha", "[Profile]Beta" }, ProfileNodes(app));
                    // Type writes only to the edit box, so Beta stays selected while the text
                    // reads Alpha. Add checks the typed text against the existing names.
                    Type(profiles, "Alpha");
                    Click(app, "buttonProfileAddProfile");
                    Assert.Equal("Already added this name", app.Status);
                    Type(profiles, "");
                    Click(app, "buttonProfileAddProfile");
                    Assert.Equal("Please input profile name", app.Status);
                    // Neither refused add changed the list.
                    Assert.Equal(new[] { "Alpha", "Beta" }, Names(profiles));

                    // Rename acts on the selected profile and takes the typed text as the new
                    // name.
                    Type(profiles, "Gamma"); // Beta is selected
                    Click(app, "buttonProfileRenameProfile");
                    Assert.Equal(new[] { "Alpha", "Gamma" }, Names(profiles));
                    Assert.Equal(new[] { "[Profile]Alpha", "[Profile]Gamma" }, ProfileNodes(app));
                    Assert.Contains("LastProfile=Gamma", File.ReadAllText(app.IniPath));
                    // Renaming to a name in use is refused, with a message that differs from
                    // Add's.
                    Type(profiles, "Alpha");
                    Click(app, "buttonProfileRenameProfile");
                    Assert.Equal("This name is already exist", app.Status);
                    Assert.Equal(new[] { "Alpha", "Gamma" }, Names(profiles));

                    profiles.SelectedIndex = 0;
                    // Alpha is duplicated. The copy is listed between Alpha and Gamma, in the
                    // combo and in the tray menu alike.
                    Click(app, "buttonProfileDuplicateProfile");
                    Assert.Equal(new[] { "Alpha", "Alpha (1)", "Gamma" }, Names(profiles));
                    Assert.Equal("Alpha (1)", app.Form.GetSelectedProfileData().name_);
                    Assert.Single(app.Data.FindProfile("Alpha (1)").page_);
                    Assert.Equal(new[] { "Alpha", "Alpha (1)", "Gamma" }, TrayProfiles(app));

                    // This deletes the selected copy, and the selection falls back to Alpha.
                    Click(app, "buttonProfileDeleteProfile");
                    Assert.Equal(new[] { "Alpha", "Gamma" }, Names(profiles));
                    Assert.Equal(new[] { "[Profile]Alpha", "[Profile]Gamma" }, ProfileNodes(app));
                    Assert.Equal(new[] { "Alpha", "Gamma" }, TrayProfiles(app));
                    Assert.Equal("Alpha", app.Form.GetSelectedProfileData().name_);
                }
            });
        }

        /// <summary>
        /// Works on the data object directly. AddProfile and AddPage return null for a name already
        /// in use. RenameProfile, RenamePage and DeleteProfile report success or failure through
        /// their return values.
        /// </summary>
        [Fact]
        public void ProfileAndPageNamesStayUniqueWithTheRuntime()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    var data = app.Data;
                    // The adds run between PauseLLJ and ResumeLLJ, and the duplicate page and
                    // profile are still refused there.
                    app.Form.PauseLLJ();
                    DataProfile a = data.AddProfile("A"), b = data.AddProfile("B");
                    Assert.NotNull(b.AddPage("P2"));
                    Assert.Null(b.AddPage("P2"));
                    Assert.Null(data.AddProfile("A"));
                    app.Form.ResumeLLJ();
                    Assert.NotNull(a);
                    // Only the runtime's registry refuses these two: the data has no check.
                    Assert.Null(data.RenameProfile("B", "A"));
                    Assert.Null(b.RenamePage("P2", "Page1"));
                    // The two refused renames left names and order as they were.
                    Assert.Equal(new[] { "A", "B" }, data.profile_.Select(p => p.name_));
                    Assert.Equal(new[] { "Page1", "P2" }, b.page_.Select(p => p.name_));

                    // A rename that succeeds returns the same profile object, not a copy.
                    Assert.Same(b, data.RenameProfile("B", "C"));
                    Assert.True(data.DeleteProfile("A"));
                    // A second delete of the same name returns false.
                    Assert.False(data.DeleteProfile("A"));
                    Assert.NotNull(data.AddProfile("A")); // the runtime has let the name go
                    Assert.True(b.DeletePage("P2"));      // and knows P2 under the new name C
                    Assert.True(data.DeleteProfile("C"));
                    Assert.Equal(new[] { "A" }, data.profile_.Select(p => p.name_));
                }
            });
        }

        /// <summary>
        /// Checking the box makes the selected profile the default. Its tree node gains a
        /// "[PageJoy] " prefix and its name is saved in DefaultProfile. After a restart the default
        /// wins over LastProfile, and unchecking saves an empty DefaultProfile.
        /// </summary>
        [Fact]
        public void DefaultProfileIsSavedAndSelectedAtTheNextStart()
        {
            App.Run(() =>
            {
                // No using block here, because Restart replaces app; the finally disposes
                // whichever instance is current at that point.
                var app = new App();
                try
                {
                    var profiles = AddProfiles(app, "Alpha", "Beta");
                    var box = C<CheckBox>(app, "checkBoxDefaultProfile");
                    box.Checked = true;
                    Idle();
                    Assert.Equal(new[] { "[Profile]Alpha", "[PageJoy] [Profile]Beta" }, ProfileNodes(app));
                    profiles.SelectedIndex = 0;
                    Idle();
                    // The box reflects the selected profile, so it shows unchecked once Alpha is
                    // chosen, even though Beta is still the default.
                    Assert.False(box.Checked);
                    Assert.Equal("Beta", app.SaveData().Root.Element("DefaultProfile").Value);

                    // Restart disposes the old App and returns the new one, which is assigned back
                    // to app for the finally.
                    app = Restart(app); // LastProfile is Alpha, but the default comes first
                    Assert.Equal("Beta", C<ComboBox>(app, "comboBoxProfile").Text);
                    box = C<CheckBox>(app, "checkBoxDefaultProfile");
                    Assert.True(box.Checked);
                    box.Checked = false;
                    Idle();
                    Assert.Equal(new[] { "[Profile]Alpha", "[Profile]Beta" }, ProfileNodes(app));
                    Assert.Equal("", app.SaveData().Root.Element("DefaultProfile").Value);
                }
                finally
                {
                    app.Dispose();
                }
            });
        }

        /// <summary>
        /// Seven Adjust values are set on Alpha. They must stay with Alpha when the selection moves
        /// away and back, must not touch Beta, and must be saved under Alpha's profile element.
        /// </summary>
        [Fact]
        public void ProfileRangesAreKeptAndSaved()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    var profiles = AddProfiles(app, "Alpha", "Beta");
                    profiles.SelectedIndex = 0;
                    var values = new Dictionary<string, int> { { "DeadZoneXY", 10 }, { "DeadZoneRot", 15 }, { "DeadZoneZRZ", 20 },
                        { "Saturation", 90 }, { "Gain", 150 }, { "InitialAmount", 30 }, { "Accumulation", 500 } };
                    // Alpha is selected, so these values belong to Alpha.
                    foreach (var v in values) C<NumericUpDown>(app, "numericUpDownAdjust" + v.Key).Value = v.Value;
                    Idle();
                    profiles.SelectedIndex = 1;
                    Idle();
                    // Beta still shows its own Gain, 100, untouched by Alpha's 150.
                    Assert.Equal(100, C<NumericUpDown>(app, "numericUpDownAdjustGain").Value);
                    profiles.SelectedIndex = 0;
                    Idle();
                    foreach (var v in values) Assert.Equal(v.Value, C<NumericUpDown>(app, "numericUpDownAdjust" + v.Key).Value);

                    var saved = SavedProfile(app.SaveData(), "Alpha");
                    // Saved element names follow the control suffixes, except that "Rot" becomes
                    // "ROT"; for example, DeadZoneRot is read back from DeadZoneROT with the value
                    // 15.
                    foreach (var v in values) Assert.Equal(v.Value.ToString(), saved.Element(v.Key.Replace("Rot", "ROT")).Value);
                    Assert.Equal("100", SavedProfile(app.SaveData(), "Beta").Element("Gain").Value);
                }
            });
        }

        /// <summary>
        /// The sound dialog starts with default paths. Browsing sets the StepUp path and
        /// LastSoundFolder, OK closes the dialog, and the first OK's paths are saved. A second OK
        /// with an empty shift path keeps every saved path, including the profile sound that was
        /// edited.
        /// </summary>
        [Fact]
        public void SoundSettingsAreTakenOnOkAndSaved()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    AddProfiles(app, "Alpha");
                    var sound = OpenSound(app);
                    Assert.Equal(@"C:\Windows\Media\chimes.wav", app.Find<TextBox>("textBoxStepUpSoundPath", sound).Text);
                    string wav = Path.Combine(app.Folder, "step.wav");
                    // The file only has to exist for the file dialog to return it; the four bytes
                    // are never checked.
                    File.WriteAllText(wav, "RIFF");
                    // The button opens a file dialog, and the single step answers it with the wav
                    // path.
                    Answer(app, () => app.Find<Button>("buttonSoundStepUp", sound).PerformClick(), f => App.AnswerFileDialog(f, wav));
                    Assert.Equal(wav, app.Find<TextBox>("textBoxStepUpSoundPath", sound).Text);
                    Assert.Contains("LastSoundFolder=" + app.Folder, File.ReadAllText(app.IniPath));
                    app.Find<TextBox>("textBoxClicksSoundPath", sound).Text = "/sounds/clicks.wav";
                    // Play and Stop are clicked only to run their handlers; the single message
                    // checked at the end shows that neither added a message box.
                    app.Find<Button>("buttonPlayStepUpSound", sound).PerformClick(); // TestSound with the file
                    app.Find<Button>("buttonStopStepUpSound", sound).PerformClick();
                    app.Find<Button>("buttonSoundOK", sound).PerformClick();
                    Idle();
                    Assert.True(sound.IsDisposed);

                    // OK with an empty shift sound changes nothing.
                    sound = OpenSound(app);
                    // The shift path is emptied, so this OK is the case that changes nothing.
                    app.Find<TextBox>("textBoxShitSoundPath", sound).Text = "";
                    app.Find<TextBox>("textBoxProfileSoundPath", sound).Text = "/sounds/other.wav";
                    app.Find<Button>("buttonSoundOK", sound).PerformClick();

                    // The saved data keeps the first OK's StepUp and Clicks paths. The profile
                    // path falls back to its default notify.wav rather than /sounds/other.wav, and
                    // the shift path to chord.wav.
                    var saved = SavedProfile(app.SaveData(), "Alpha");
                    Assert.Equal(@"C:\Windows\Media\notify.wav", saved.Element("ProfileSoundPath").Value);
                    Assert.Equal(wav, saved.Element("StepUpSoundPath").Value);
                    Assert.Equal("/sounds/clicks.wav", saved.Element("ClicksSoundPath").Value);
                    Assert.Equal(@"C:\Windows\Media\chord.wav", saved.Element("ShiftSoundPath").Value);
                    Assert.Single(app.Messages); // the shareware notice only
                }
            });
        }

        /// <summary>
        /// The Export button is disabled. Clicking it must open no dialog and write no .prf file
        /// anywhere under the folder.
        /// </summary>
        [Fact]
        public void ProfileExportIsClosedWithoutTheLicence()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    AddProfiles(app, "Alpha");
                    var export = C<Button>(app, "buttonProfileExport");
                    Assert.False(export.Enabled);
                    bool opened = false;
                    // Any window that does open is recorded and closed, so a stray dialog cannot
                    // block the run.
                    app.OnDialog = f => { opened = true; f.Close(); return true; };
                    export.PerformClick();
                    // The 300 ms pump gives a dialog time to appear before the check.
                    App.Pump(() => false, 300);
                    app.OnDialog = null;
                    Assert.False(opened);
                    Assert.Empty(Directory.GetFiles(app.Folder, "*.prf", SearchOption.AllDirectories));
                }
            });
        }

        /// <summary>
        /// A .prf exported with Gain 150 is imported back through the dialog. Its name clashes with
        /// Alpha, so it is added as "Alpha (1)" and selected, showing Gain 150, and
        /// LastImportFolder is written to the ini.
        /// </summary>
        [Fact]
        public void ImportedProfileFileGetsAFreeName()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    AddProfiles(app, "Alpha");
                    C<NumericUpDown>(app, "numericUpDownAdjustGain").Value = 150;
                    // The Export button is closed by the licence: the file is made its own way.
                    string prf = Path.Combine(app.Folder, "Alpha.prf");
                    // Gain is 150 at export and set back to 100 afterwards, so the imported
                    // profile can be told apart from the current Alpha.
                    Assert.True(new DataPortingProfile(app.Data.FindProfile("Alpha")).Export(prf));
                    C<NumericUpDown>(app, "numericUpDownAdjustGain").Value = 100;

                    string shown = null;
                    // In the first step the Open click is deferred, because it opens a modal file
                    // dialog. The second step answers that dialog. The third reads the profile
                    // name shown, imports and closes.
                    Answer(app, () => Click(app, "buttonProfileImport"),
                        f => Is(f, () => Later(f, () => app.Find<Button>("buttonExternalOpen", f).PerformClick())),
                        f => App.AnswerFileDialog(f, prf),
                        f => Is(f, () =>
                        {
                            shown = app.Find<TextBox>("textBoxExternalProfile", f).Text;
                            app.Find<Button>("buttonImport", f).PerformClick();
                            app.Find<Button>("buttonClose", f).PerformClick();
                        }));

                    Assert.Equal("Alpha", shown);
                    Assert.Equal("Import a profile successfully", app.Status);
                    Assert.Equal(new[] { "Alpha", "Alpha (1)" }, Names(C<ComboBox>(app, "comboBoxProfile")));
                    Assert.Equal(new[] { "[Profile]Alpha", "[Profile]Alpha (1)" }, ProfileNodes(app));
                    Assert.Equal("Alpha (1)", app.Form.GetSelectedProfileData().name_);
                    Assert.Equal(150, C<NumericUpDown>(app, "numericUpDownAdjustGain").Value);
                    Assert.Contains("LastImportFolder=" + app.Folder, File.ReadAllText(app.IniPath));
                    Assert.True(app.Form.Enabled); // the window works again after Close
                }
            });
        }

        /// <summary>
        /// Covers the page lifecycle: add with duplicate refusal, rename with refusal, duplicate
        /// with separate timings, delete, selection, Duplicate with no page left, and selection
        /// with no joystick.
        /// </summary>
        [Fact]
        public void PagesAreAddedRenamedDuplicatedDeletedAndSelected()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    AddProfiles(app, "Alpha");
                    var pages = C<ComboBox>(app, "comboBoxPage");
                    // P2 is added after Page1 and becomes the selected page.
                    Type(pages, "P2");
                    Click(app, "buttonProfileAddPage");
                    Assert.Equal(new[] { "Page1", "P2" }, Names(pages));
                    Assert.Equal("P2", app.Form.GetSelectedPageData().name_);
                    // The edit box still reads P2, so the second add is refused.
                    Click(app, "buttonProfileAddPage");
                    Assert.Equal("Already added this name", app.Status);

                    // P2 is renamed to P3. Renaming P3 to Page1 is then refused.
                    Type(pages, "P3");
                    Click(app, "buttonProfileRenamePage");
                    Type(pages, "Page1");
                    Click(app, "buttonProfileRenamePage");
                    Assert.Equal("Cannot rename this page", app.Status);
                    Assert.Equal(new[] { "Page1", "P3" }, Names(pages));
                    // PageNodes cuts each text at " [Pair"; Page1 keeps the "[PageInit] " prefix
                    // that marks the initial page.
                    Assert.Equal(new[] { "[PageInit] [Page]Page1", "[Page]P3" }, PageNodes(app, "Alpha"));

                    // Duplicating P3 gives "P3 (1)", which becomes selected.
                    Click(app, "buttonProfileDuplicatePage");
                    Assert.Equal(new[] { "Page1", "P3", "P3 (1)" }, Names(pages));
                    Assert.Equal("P3 (1)", app.Form.GetSelectedPageData().name_);
                    // The copy has timings of its own.
                    C<NumericUpDown>(app, "numericUpDownProfileStep1Time").Value = 650;
                    // BeforeTime is saved as "step1,step2". The copy's first value is 650 while P3
                    // keeps 500, so the edit reached only the selected copy.
                    var saved = SavedProfile(app.SaveData(), "Alpha").Descendants("Page").ToDictionary(p => p.Element("Name").Value, p => p.Element("BeforeTime").Value);
                    Assert.Equal("500,2000", saved["P3"]);
                    Assert.Equal("650,2000", saved["P3 (1)"]);
                    // Deleting the copy moves the selection back to P3.
                    Click(app, "buttonProfileDeletePage");
                    Assert.Equal(new[] { "[PageInit] [Page]Page1", "[Page]P3" }, PageNodes(app, "Alpha"));
                    Assert.Equal("P3", app.Form.GetSelectedPageData().name_);

                    pages.SelectedIndex = 0;
                    Idle();
                    Assert.Equal("Page1", app.Form.GetSelectedPageData().name_);

                    // With no page left, Duplicate asks for one and the tab still works.
                    Click(app, "buttonProfileDeletePage");
                    Click(app, "buttonProfileDeletePage");
                    Assert.Empty(Names(pages));
                    // The message count shows that Duplicate with no page reports only through the
                    // status, with no message box.
                    int messages = app.Messages.Count;
                    Type(pages, "P4");
                    Click(app, "buttonProfileDuplicatePage");
                    Assert.Equal("Please select a page", app.Status);
                    Assert.Equal(messages, app.Messages.Count);
                    // The typed P4 becomes the only page and takes the "[PageInit]" mark.
                    Click(app, "buttonProfileAddPage");
                    Assert.Equal(new[] { "[PageInit] [Page]P4" }, PageNodes(app, "Alpha"));
                }
                // With pads set to "", there is no joystick.
                using (var app = new App(pads: ""))
                {
                    AddProfiles(app, "Alpha");
                    Type(C<ComboBox>(app, "comboBoxPage"), "P2");
                    Click(app, "buttonProfileAddPage");
                    C<ComboBox>(app, "comboBoxPage").SelectedIndex = 0;
                    Idle();
                    // Choosing Page1 only sets this status, and the selected page data stays P2.
                    Assert.Equal("Please select a joystick.", app.Status);
                    Assert.Equal("P2", app.Form.GetSelectedPageData().name_);
                }
            });
        }

        /// <summary>
        /// Each page setting changes the tree or the saved page. Timing values fill one half of a
        /// saved pair, the POV and left-stick choices change the function list, and the joystick
        /// and default checkboxes change the page nodes and DefaultPage.
        /// </summary>
        [Fact]
        public void PageSettingsShapeThePageAndAreSaved()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    AddProfiles(app, "Alpha");
                    Type(C<ComboBox>(app, "comboBoxPage"), "P2");
                    Click(app, "buttonProfileAddPage");
                    // These three values show up saved as "650,2000", "50,80" and "700,250"; the
                    // other half of each pair keeps its starting value.
                    C<NumericUpDown>(app, "numericUpDownProfileStep1Time").Value = 650;
                    C<NumericUpDown>(app, "numericUpDownProfileStep2Threshold").Value = 80;
                    C<NumericUpDown>(app, "numericUpDownProfileRepeatTime").Value = 250;
                    // The control name is used as it stands. Checking it adds the diagonal
                    // [AXSPOV1][DIRRU] to the page's functions.
                    Check(app, "checkBoxPov8Direcion", true);
                    Assert.Contains("[AXSPOV1][DIRRU]", Functions(app, "Alpha", "P2"));

                    // Choosing the left-stick item that ends in " Dir8" makes [AXSXY][DIRUP] the
                    // first function and removes [AXSLX][DIRXP].
                    var left = C<ComboBox>(app, "imgComboBoxLXYDirSelection");
                    left.SelectedIndex = Names(left).ToList().FindIndex(n => n.EndsWith(" Dir8"));
                    Idle();
                    var list = Functions(app, "Alpha", "P2");
                    Assert.Equal("[AXSXY][DIRUP]", list[0]);
                    Assert.DoesNotContain("[AXSLX][DIRXP]", list);

                    // Assigning a joystick prefixes the page node with "[PageJoy]0" and disables
                    // the default-page box until it is unchecked.
                    Check(app, "checkBoxAssignJoystick", true);
                    Assert.StartsWith("[PageJoy]0[Page]P2", PageNodes(app, "Alpha")[1]);
                    Assert.False(C<CheckBox>(app, "checkBoxAssignDefault").Enabled);
                    Check(app, "checkBoxAssignJoystick", false);
                    // Making P2 the default moves it to the front of the combo and gives it the
                    // [PageInit] mark; Page1 loses it.
                    Check(app, "checkBoxAssignDefault", true);
                    Assert.Equal(new[] { "P2", "Page1" }, Names(C<ComboBox>(app, "comboBoxPage")));
                    Assert.Equal(new[] { "[PageInit] [Page]P2", "[Page]Page1" }, PageNodes(app, "Alpha"));

                    var profile = SavedProfile(app.SaveData(), "Alpha");
                    Assert.Equal("P2", profile.Element("DefaultPage").Value);
                    var page = profile.Descendants("Page").Single(p => p.Element("Name").Value == "P2");
                    Assert.Equal("650,2000", page.Element("BeforeTime").Value);
                    Assert.Equal("50,80", page.Element("BeforeThreshold").Value);
                    Assert.Equal("700,250", page.Element("AfterTime").Value);
                    // Joystick is saved as -1 because the assignment was unchecked again.
                    Assert.Equal("-1", page.Element("Joystick").Value);
                    Assert.Equal("true", page.Element("Pov8Directions").Value);
                    Assert.StartsWith("PairLXY,Dir8,", page.Element("PairL").Value);
                }
            });
        }

        /// <summary>
        /// XInput-only is on at the start and hides the DirectInput-only functions. Turning it off
        /// shows them, but POV2 to POV4 stay hidden until Pov234 is checked. Each of the two boxes
        /// is disabled while the other one is on.
        /// </summary>
        [Fact]
        public void ShowXInputOnlyListsOnlyXInputFunctions()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    AddProfiles(app, "Alpha");
                    var xinputOnly = C<CheckBox>(app, "checkBoxShowXInputOnly");
                    var pov234 = C<CheckBox>(app, "checkBoxShowPov234");
                    // XInput-only starts checked.
                    Assert.True(xinputOnly.Checked);
                    var list = Functions(app, "Alpha", "Page1");
                    Assert.Contains("[AXSLX][DIRXP]", list);
                    Assert.Contains("[AXSS1LT][DIRYP]", list);
                    foreach (var dinput in new[] { "[AXSZ][DIRZP]", "[AXSRZ][DIRZM]", "[AXSS1LT][DIRYM]", "[AXSPOV2][DIRUP]" })
                        Assert.DoesNotContain(dinput, list);
                    // Pov234 is disabled while XInput-only is on.
                    Assert.False(pov234.Enabled);

                    Check(app, "checkBoxShowXInputOnly", false);
                    list = Functions(app, "Alpha", "Page1");
                    foreach (var dinput in new[] { "[AXSLX][DIRXP]", "[AXSZ][DIRZP]", "[AXSRZ][DIRZM]", "[AXSS1LT][DIRYM]" })
                        Assert.Contains(dinput, list);
                    // With XInput-only off, POV2 is still hidden until Pov234 is checked.
                    Assert.DoesNotContain("[AXSPOV2][DIRUP]", list);

                    Check(app, "checkBoxShowPov234", true);
                    list = Functions(app, "Alpha", "Page1");
                    Assert.Contains("[AXSPOV2][DIRUP]", list);
                    Assert.Contains("[AXSPOV4][DIRLT]", list);
                    // While Pov234 is on, XInput-only cannot be changed.
                    Assert.False(xinputOnly.Enabled);

                    // Pov234 is cleared first, which enables XInput-only again so it can be
                    // checked.
                    Check(app, "checkBoxShowPov234", false);
                    Check(app, "checkBoxShowXInputOnly", true);
                    list = Functions(app, "Alpha", "Page1");
                    Assert.DoesNotContain("[AXSZ][DIRZP]", list);
                    Assert.DoesNotContain("[AXSPOV2][DIRUP]", list);
                }
            });
        }

        /// <summary>
        /// A page is imported from the Small profile, whose saved page was cut to three functions.
        /// It lands in Big as "Page1 (1)" holding only those three.
        /// </summary>
        [Fact]
        public void PageIsImportedFromAnotherProfile()
        {
            App.Run(() =>
            {
                var app = new App();
                try
                {
                    AddProfiles(app, "Small", "Big");
                    // A data file whose page has only three functions (fewer than 23).
                    var doc = app.SaveData();
                    // All but the first three Function elements of Small are removed from the
                    // saved XML, which is written back and loaded by Restart.
                    var small = doc.Descendants("Profile").Single(p => p.Element("Name").Value == "Small");
                    foreach (var f in small.Descendants("Function").Skip(3).ToList()) f.Remove();
                    doc.Save(app.DataPath);
                    app = Restart(app);
                    // Big was the last profile selected, so the new start opens on it.
                    Assert.Equal("Big", app.Form.GetSelectedProfileData().name_);

                    string[] listed = null;
                    bool pageMode = false;
                    Answer(app, () => Click(app, "buttonPageImport"), f => Is(f, () =>
                    {
                        // The dialog opens in page mode; this is read so it can be asserted after
                        // the dialog closes.
                        pageMode = app.Find<RadioButton>("radioImportPage", f).Checked;
                        var from = app.Find<ComboBox>("comboBoxInternalProfile", f);
                        // Choosing Small fills the function list that is read on the next line.
                        from.SelectedIndex = Names(from).ToList().IndexOf("Small");
                        listed = app.Find<ListBox>("listBoxImportFunction", f).Items.Cast<object>().Select(o => o.ToString()).ToArray();
                        app.Find<Button>("buttonImport", f).PerformClick();
                        app.Find<Button>("buttonClose", f).PerformClick();
                    }));

                    Assert.True(pageMode);
                    // The list shows only the three functions left in Small, each one cleared.
                    Assert.Equal(new[] { "[AXSLX][DIRXP]=[Clear]", "[AXSLX][DIRXM]=[Clear]", "[AXSLY][DIRYP]=[Clear]" }, listed);
                    Assert.Equal("Import a page successfully.", app.Status);
                    Assert.Equal(new[] { "Page1", "Page1 (1)" }, Names(C<ComboBox>(app, "comboBoxPage")));
                    // The imported page holds three functions, not a full set.
                    Assert.Equal(3, app.Data.FindProfile("Big").FindPage("Page1 (1)").function_.Count);
                    Assert.True(app.Form.Enabled);
                }
                finally { app.Dispose(); }
            });
        }

        /// <summary>
        /// Browsing reads the PE machine into the label and fills path, name and LastProcessFolder.
        /// Adding is refused for a name already in use. Selecting a process reloads its path.
        /// Rename, Change (which moves it to the selected profile) and Delete update the tree and
        /// the saved Process element.
        /// </summary>
        [Fact]
        public void WatchedProcessesAreAddedRenamedChangedAndDeleted()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    var profiles = AddProfiles(app, "Alpha", "Beta");
                    var names = C<ComboBox>(app, "comboBoxProcess");
                    var machine = C<Label>(app, "labelAssignMachine");
                    string game = Exe(app, "game.exe", 0x8664), notes = Path.Combine(app.Folder, "notes.txt");
                    File.WriteAllText(notes, "text");
                    // Machine 0x14C shows "X86", a text file "Unknown" and 0x8664 "X64".
                    Browse(app, Exe(app, "old.exe", 0x14C));
                    Assert.Equal("X86", machine.Text);
                    Browse(app, notes);
                    Assert.Equal("Unknown", machine.Text);
                    Browse(app, game);
                    Assert.Equal("X64", machine.Text);
                    Assert.Equal(game, C<TextBox>(app, "textBoxAssignProcessPath").Text);
                    // The name box takes the file name without its extension.
                    Assert.Equal("game", names.Text);
                    Assert.Contains("LastProcessFolder=" + app.Folder, File.ReadAllText(app.IniPath));
                    Click(app, "buttonProfileAddProcess");
                    // The node reads "[name] name=profile".
                    Assert.Equal(new[] { "[game] game=Beta" }, ProcessNodes(app));

                    Browse(app, notes);
                    // The typed name matches an added process, and the add is refused even though
                    // the path is now notes.txt.
                    Type(names, "game");
                    Click(app, "buttonProfileAddProcess");
                    Assert.Equal("Already added this watching path", app.Status);
                    Type(names, "notes");
                    Click(app, "buttonProfileAddProcess");
                    Assert.Equal(new[] { "game", "notes" }, Names(names));

                    // Selecting game loads its path back into the path box.
                    names.SelectedIndex = 0;
                    Idle();
                    Assert.Equal(game, C<TextBox>(app, "textBoxAssignProcessPath").Text);
                    // The selected game is renamed Racer. Selecting Alpha and clicking Change then
                    // ties Racer to Alpha.
                    Type(names, "Racer");
                    Click(app, "buttonProfileRenameProcess");
                    profiles.SelectedIndex = 0;
                    Click(app, "buttonAssignChangeProcess");
                    Assert.Equal(new[] { "[notes] notes=Beta", "[Racer] Racer=Alpha" }, ProcessNodes(app));

                    // Deleting notes leaves one saved Process with Racer's name, path and profile.
                    names.SelectedIndex = Names(names).ToList().IndexOf("notes");
                    Click(app, "buttonProfileDeleteProcess");
                    Assert.Equal(new[] { "Racer" }, Names(names));
                    var saved = app.SaveData().Descendants("Process").Single();
                    Assert.Equal(new[] { "Racer", game, "Alpha" }, new[] { "Name", "Path", "Profile" }.Select(e => saved.Element(e).Value));
                }
            });
        }

        /// <summary>
        /// The install button shows its label but is disabled. A click on it must leave the status
        /// as it was and write no .dll.
        /// </summary>
        [Fact]
        public void DriverInstallIsRefusedWithoutAWindowsFolder()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    AddProfiles(app, "Alpha");
                    string game = Exe(app, "game.exe", 0x8664);
                    Browse(app, game);
                    Click(app, "buttonProfileAddProcess");
                    var install = C<Button>(app, "buttonDriverInstall");
                    Assert.Equal("Install Driver", install.Text);
                    // The status is read before the click so that any change can be detected.
                    Assert.False(install.Enabled);
                    string status = app.Status;
                    install.PerformClick();
                    Idle();
                    Assert.Equal(status, app.Status);
                    Assert.Empty(Directory.GetFiles(app.Folder, "*.dll"));
                }
            });
        }

        /// <summary>
        /// Functions are copied from Alpha onto Beta's first page through the Key tab's Import
        /// dialog. The overwrite question is answered OK. Only the picked function changes, and the
        /// tree, the Key tab and the saved data all show the copy.
        /// </summary>
        [Fact]
        public void FunctionsAreImportedOntoThePageFromTheKeyTab()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    AddProfiles(app, "Alpha", "Beta");
                    Type(C<ComboBox>(app, "comboBoxPage"), "P2");
                    Click(app, "buttonProfileAddPage"); // a page below the one imported onto
                    // Alpha's BTN01 gets a 300 ms wait so the copy can be told apart from Beta's
                    // cleared one. Selecting Beta's node makes Beta the Key tab's profile.
                    SetWait(app, "Alpha", "[BTN01]", 300);
                    Select(app, Function(app, "Beta", "[BTN01]").GetNode());
                    bool groupExport = true;
                    string opened = null;
                    // The first step configures the dialog and queues an OK for the overwrite
                    // question. It defers Import because Import raises a message box. The second
                    // step closes the dialog.
                    Answer(app, () => app.Find<Button>("buttonKeyImport").PerformClick(),
                        f => Is(f, () =>
                        {
                            opened = app.Find<ComboBox>("comboBoxInternalProfile", f).Text;
                            // Group mode is switched on only to read the export button's state,
                            // and function mode is restored before picking.
                            app.Find<RadioButton>("radioImportGroup", f).Checked = true;
                            groupExport = app.Find<Button>("buttonExportGroup", f).Enabled;
                            app.Find<RadioButton>("radioImportFunction", f).Checked = true;
                            // Index 0 picks Alpha as the source, as the 300 ms wait that arrives
                            // on Beta shows.
                            app.Find<ComboBox>("comboBoxInternalProfile", f).SelectedIndex = 0;
                            Pick(app.Find<ListBox>("listBoxImportFunction", f), "[BTN01]");
                            app.Answers.Enqueue("OK");
                            Later(f, () => app.Find<Button>("buttonImport", f).PerformClick());
                        }),
                        f => Is(f, () => app.Find<Button>("buttonClose", f).PerformClick()));

                    Assert.Equal("Beta", opened); // the dialog opens on the Key tab's profile
                    Assert.False(groupExport); // closed by the licence
                    Assert.Equal("Overwrite selected functions?", app.Messages.Last());
                    // Node text may start with '*', which is trimmed. BTN02 was not picked and
                    // stays cleared.
                    Assert.Equal("[BTN01]=[Keyboard][Wait]300 ", Function(app, "Beta", "[BTN01]").GetNode().Text.TrimStart('*'));
                    Assert.Equal("[BTN02]=[Clear]", Function(app, "Beta", "[BTN02]").ToString());
                    Assert.True(app.Form.Enabled);
                    // The chosen page stays current, keeps its nodes, and the Key tab shows the copy.
                    Assert.Equal("Page1", app.Form.GetSelectedPageData().name_);
                    // The Key tab's private function_ field holds the same object as Beta's BTN01.
                    Assert.Same(Function(app, "Beta", "[BTN01]"), App.Field<DataFunction>(app.Find<TabKey>("pageKey"), "function_"));
                    var page = app.Data.FindProfile("Beta").page_[0].GetNode();
                    // Collapsing and expanding the page node checks that its children still show
                    // the copied text.
                    page.Collapse();
                    page.Expand();
                    Assert.Contains(Texts(page), t => t.TrimStart('*').StartsWith("[BTN01]=[Keyboard][Wait]300"));
                    var saved = SavedProfile(app.SaveData(), "Beta").Descendants("Page").First().Descendants("Function");
                    // The saved function with Assign 10000 must carry the 300 wait at the start of
                    // its Time.
                    Assert.StartsWith("300,", (string)saved.First(f => (string)f.Element("Assign") == "10000").Element("Time"));
                }
            });
        }

        /// <summary>
        /// In the Import dialog, groups are built from Alpha's functions. A second Pad is refused
        /// on Cancel and replaces the first on OK. Pad is deleted. A .grp written earlier is
        /// imported, and its Two comes back as "Two(1)", whose import overwrites Beta's functions.
        /// </summary>
        [Fact]
        public void FunctionGroupsAreAddedOverwrittenDeletedAndImported()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    AddProfiles(app, "Alpha", "Beta");
                    // The two different waits show which functions a group carries.
                    SetWait(app, "Alpha", "[BTN01]", 300);
                    SetWait(app, "Alpha", "[BTN02]", 450);
                    // Selecting a Beta node makes Beta the target of the import.
                    Select(app, Function(app, "Beta", "[BTN03]").GetNode());
                    string grp = Path.Combine(app.Folder, "groups.grp");
                    // Summarises groups as "name:count", for example "Pad:2".
                    Func<string[]> groups = () => app.Data.group_.Select(g => g.name_ + ":" + g.function_.Count).ToArray();
                    ListBox list = null;
                    ComboBox combo = null;
                    string[] afterCancel = null, afterOk = null, afterDelete = null;
                    bool exported = false;
                    Action<Form, string, string[]> add = (f, name, labels) =>
                    {
                        // The add helper fills the group name, picks the labelled functions and
                        // clicks Add.
                        app.Find<TextBox>("textBoxGroupName", f).Text = name;
                        Pick(list, labels);
                        app.Find<Button>("buttonGroupAdd", f).PerformClick();
                    };
                    Answer(app, () => app.Find<Button>("buttonKeyImport").PerformClick(),
                        f => Is(f, () =>
                        {
                            list = app.Find<ListBox>("listBoxImportFunction", f);
                            combo = app.Find<ComboBox>("comboBoxImportGroup", f);
                            app.Find<ComboBox>("comboBoxInternalProfile", f).SelectedIndex = 0;
                            // The first Pad is new and holds two functions; no question is asked.
                            add(f, "Pad", new[] { "[BTN01]", "[BTN02]" });
                            // The re-add of Pad raises an overwrite question, answered Cancel, so
                            // Pad keeps 2.
                            app.Answers.Enqueue("Cancel");
                            Later(f, () => add(f, "Pad", new[] { "[BTN02]" }));
                        }),
                        f => Is(f, () =>
                        {
                            afterCancel = groups();
                            // Each step runs on a later OnDialog call for the dialog, after the
                            // message box is gone; this time OK lets Pad be replaced with one
                            // function.
                            app.Answers.Enqueue("OK");
                            Later(f, () => add(f, "Pad", new[] { "[BTN02]" })); // the dialog still answers
                        }),
                        f => Is(f, () =>
                        {
                            afterOk = groups();
                            add(f, "Two", new[] { "[BTN01]", "[BTN02]" });
                            // The group file is written directly while Pad:1 and Two:2 exist,
                            // because the dialog's export is closed.
                            exported = new DataPoringGroup(app.Data.group_).Export(grp); // group export is closed
                            app.Find<RadioButton>("radioImportGroup", f).Checked = true;
                            combo.SelectedIndex = 0;
                            // With index 0, Pad, selected, this delete leaves only Two.
                            app.Find<Button>("buttonGroupDelete", f).PerformClick();
                            afterDelete = groups();
                            // Import Group opens a file dialog, so the click is deferred.
                            Later(f, () => app.Find<Button>("buttonImportGroup", f).PerformClick());
                        }),
                        f => App.AnswerFileDialog(f, grp),
                        f => Is(f, () =>
                        {
                            // The file's Two clashes with the existing Two and is listed as
                            // "Two(1)"; importing it triggers the overwrite question.
                            combo.SelectedIndex = combo.Items.Cast<DataGroup>().ToList().FindIndex(g => g.name_ == "Two(1)");
                            app.Answers.Enqueue("OK");
                            Later(f, () => app.Find<Button>("buttonImport", f).PerformClick());
                        }),
                        f => Is(f, () => app.Find<Button>("buttonClose", f).PerformClick()));

                    Assert.Equal(new[] { "Pad:2" }, afterCancel);
                    Assert.Equal(new[] { "Pad:1" }, afterOk);
                    Assert.Equal(new[] { "Two:2" }, afterDelete);
                    Assert.True(exported);
                    // Pad:1 returned from the file under its own name because it had been deleted,
                    // while Two came back as Two(1).
                    Assert.Equal(new[] { "Pad:1", "Two:2", "Two(1):2" }, groups());
                    Assert.Equal("Import groups successfully.", app.Status);
                    Assert.Equal("Overwrite these functions?", app.Messages.Last());
                    // Beta's functions now carry Alpha's 300 and 450 waits from Two(1).
                    Assert.Equal("[BTN01]=[Keyboard][Wait]300 ", Function(app, "Beta", "[BTN01]").ToString());
                    Assert.Equal("[BTN02]=[Keyboard][Wait]450 ", Function(app, "Beta", "[BTN02]").ToString());
                    Assert.True(app.Form.Enabled);
                    Assert.Equal(new[] { "Pad", "Two", "Two(1)" }, app.SaveData().Descendants("Group").Select(g => g.Element("Name").Value));
                }
            });
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>A control of the Profile tab (some names recur on the Adjust tab).</summary>
        static T C<T>(App app, string name) where T : Control => app.Find<T>(name, app.Find<TabProfile>("pageProfile"));

        /// <summary>
        /// The condition is never true, so this just runs the message loop for 100 ms to let queued
        /// handlers finish.
        /// </summary>
        static void Idle() => App.Pump(() => false, 100);

        static void Click(App app, string name)
        {
            // A click goes through the button's own handler, as a user's would.
            C<Button>(app, name).PerformClick();
            Idle();
        }

        static void Check(App app, string name, bool state)
        {
            // Setting Checked fires the change handlers, and Idle lets them finish.
            C<CheckBox>(app, name).Checked = state;
            Idle();
        }

        /// <summary>Types into a combo's edit box, as a user does (no item gets selected).</summary>
        static void Type(ComboBox combo, string text)
        {
            // The field is read by reflection. Writing here leaves SelectedIndex untouched, and
            // the short pump lets the text-change handlers run.
            App.Field<TextBox>(combo, "textbox_ctrl").Text = text;
            App.Pump(() => false, 50);
        }

        /// <summary>
        /// Item texts come from each item's ToString.
        /// </summary>
        static string[] Names(ComboBox combo) => combo.Items.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>
        /// Returns the profile combo, with the last name added selected.
        /// </summary>
        static ComboBox AddProfiles(App app, params string[] names)
        {
            var combo = C<ComboBox>(app, "comboBoxProfile");
            foreach (var name in names)
            {
                Type(combo, name);
                Click(app, "buttonProfileAddProfile");
            }
            return combo;
        }

        /// <summary>
        /// Returns the text of each direct child node.
        /// </summary>
        static string[] Texts(TreeNode node) => node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        static string[] ProfileNodes(App app) => Texts(app.Data.profNode_.GetNode());
        static string[] ProcessNodes(App app) => Texts(app.Data.procNode_.GetNode());
        /// <summary>The page nodes of a profile, up to their stick icons.</summary>
        static string[] PageNodes(App app, string profile) =>
            Texts(app.Data.FindProfile(profile).GetNode()).Select(t => t.Substring(0, t.IndexOf(" [Pair"))).ToArray();
        /// <summary>The assignments listed under a page in the tree, in tree order.</summary>
        static List<string> Functions(App app, string profile, string page) =>
            Texts(app.Data.FindProfile(profile).FindPage(page).GetNode()).Select(t => t.TrimStart('*').Split('=')[0]).ToList();

        /// <summary>
        /// Keeps only menu items tagged with a DataProfile, skipping the menu's other entries.
        /// </summary>
        static string[] TrayProfiles(App app) =>
            App.Field<ContextMenuStrip>(app.Form, "iconContextMenuStrip_").Items.Cast<ToolStripItem>().Where(i => i.Tag is DataProfile).Select(i => i.Text).ToArray();

        /// <summary>
        /// Searches only the first page. Matching the label plus "=" keeps, for example, [BTN01]
        /// from matching a longer label that starts the same way.
        /// </summary>
        static DataFunction Function(App app, string profile, string label) =>
            app.Data.FindProfile(profile).page_[0].function_.First(f => f.ToString().StartsWith(label + "="));

        static void Select(App app, TreeNode node)
        {
            // Setting the main tree's selection is how the Key tab gets the function it edits.
            app.Find<TreeView>("treeViewMain").SelectedNode = node;
            Idle();
        }

        /// <summary>Gives a function a wait time on the Key tab, so that it differs from a cleared one.</summary>
        static void SetWait(App app, string profile, string label, int wait)
        {
            // The function must be selected before the wait box refers to it.
            Select(app, Function(app, profile, label).GetNode());
            app.Find<NumericUpDown>("numericUpDownKeyWait").Value = wait;
            Idle();
        }

        static void Pick(ListBox list, params string[] labels)
        {
            // Every item whose text starts with a label plus "=" is selected; labels not in the
            // list select nothing.
            list.ClearSelected();
            for (int i = 0; i < list.Items.Count; i++)
                if (labels.Any(l => list.Items[i].ToString().StartsWith(l + "="))) list.SetSelected(i, true);
        }

        /// <summary>
        /// Single throws unless exactly one profile has this name.
        /// </summary>
        static XElement SavedProfile(XDocument doc, string name) =>
            doc.Descendants("Profile").Single(p => p.Element("Name").Value == name);

        /// <summary>Exits and starts again on a new user folder holding the same ini and data file.</summary>
        static App Restart(App old)
        {
            // Both files are read before Dispose, so their content is in memory when the new App's
            // seed writes it.
            string ini = File.ReadAllText(old.IniPath), data = File.ReadAllText(old.DataPath);
            old.Dispose();
            // With start set to false, the seed writes the folder, ini and data before Start reads
            // them.
            var app = new App(start: false, seed: a =>
            {
                Directory.CreateDirectory(a.UserFolder);
                File.WriteAllText(a.IniPath, ini);
                File.WriteAllText(a.DataPath, data);
            });
            app.Start();
            return app;
        }

        static SoundSettingForm OpenSound(App app)
        {
            Click(app, "buttonProfileSound");
            // Single fails unless exactly one sound dialog is open.
            return Application.OpenForms.OfType<SoundSettingForm>().Single();
        }

        /// <summary>
        /// A file with a PE header for the given machine (0x8664 X64, 0x14C X86) that is also a
        /// shell script sleeping 30 s, so that the runtime can watch it run.
        /// </summary>
        static string Exe(App app, string name, int machine)
        {
            // The 0x46 bytes are the 0x40 bytes before the PE header plus its 4-byte signature and
            // 2-byte machine.
            var bytes = new byte[0x46];
            // The shell reads this ASCII start as a script: "MZ=0" is a variable assignment, then
            // it sleeps and exits before reaching the binary part.
            Encoding.ASCII.GetBytes("MZ=0;sleep 30;exit\n").CopyTo(bytes, 0);
            // In the MZ header, offset 0x3C holds the position of the PE header, which is 0x40
            // here.
            bytes[0x3C] = 0x40;
            // The machine is written little-endian; for example, 0x8664 becomes 0x64 then 0x86.
            new byte[] { (byte)'P', (byte)'E', 0, 0, (byte)machine, (byte)(machine >> 8) }.CopyTo(bytes, 0x40);
            string path = Path.Combine(app.Folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>Fills the watched process path with the "..." button's file dialog.</summary>
        static void Browse(App app, string path)
        {
            // The single step answers the file dialog that the "..." button opens.
            Answer(app, () => Click(app, "buttonAssignExeFileOpen"), f => App.AnswerFileDialog(f, path));
        }

        /// <summary>
        /// Shared by Answer's handler and Later's deferred actions, and reset at the start of each
        /// Answer.
        /// </summary>
        static Exception failure_;

        /// <summary>
        /// Runs open, answering the modal windows it opens with the steps in turn; a step returns
        /// true when it has dealt with the window. Nothing is done while a message box is up. A
        /// step that throws, or steps stuck for 15 s, close the windows, and the caller gets the
        /// error.
        /// </summary>
        static void Answer(App app, Action open, params Func<Form, bool>[] steps)
        {
            // next is the index of the step waiting for a window; steps run strictly in order.
            int next = 0;
            failure_ = null;
            var watch = Stopwatch.StartNew();
            app.OnDialog = f =>
            {
                // The timeout is recorded only once and is checked only when OnDialog is called.
                if (watch.ElapsedMilliseconds > 15000 && failure_ == null) failure_ = new TimeoutException("stuck before step " + next);
                // While a message box is visible, no step acts, so its queued answer is handled
                // first.
                if (Application.OpenForms.Cast<Form>().Any(o => o.Visible && o.GetType().Name == "MessageBoxForm")) return false;
                // A step runs only while there is no failure and steps remain; it advances only by
                // returning true.
                try { if (failure_ == null && next < steps.Length && steps[next](f)) next++; }
                catch (Exception e) { failure_ = e; }
                // Closing the form ends its modal loop, so open can return and the error can be
                // thrown.
                if (failure_ != null) f.Close();
                // Returns true once every step has run.
                return next == steps.Length;
            };
            // Open blocks while the modal windows are shown; the handler above drives them.
            open();
            // The short pump lets pending events finish before the handler is removed.
            App.Pump(() => false, 50);
            app.OnDialog = null;
            if (failure_ != null) throw new Exception("dialog step failed: " + failure_.Message, failure_);
            // Every step must have been used, or a window was never reached.
            Assert.Equal(steps.Length, next);
        }

        static bool Is(Form f, Action action)
        {
            // Any window other than ImportForm, such as a file dialog, returns false so the step
            // waits for the next window.
            if (!(f is ImportForm)) return false;
            action();
            return true;
        }

        /// <summary>Runs action after the step, for clicks that open a further modal window.</summary>
        static void Later(Form f, Action action) => f.BeginInvoke((MethodInvoker)(() =>
        {
            // BeginInvoke queues the action, so the step returns first. An exception is recorded
            // and closes the form, which ends its modal loop.
            try { action(); }
            catch (Exception e) { failure_ = e; f.Close(); }
        }));
    }
}
