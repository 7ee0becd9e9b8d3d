/*
 * Starts the real main window through the App harness, at times with a data or ini file written
 * first by Seeded, and checks what the user and the files show: status text, message boxes, log,
 * ini settings, the saved XML, the joystick list and the tray menu. Runtime events such as device
 * changes and key actions are fed as lines through App.Input. Several tests run two App instances
 * in turn, carrying the ini text from the first to the second to prove a setting survives a
 * restart. Data builds small data files, Joysticks reads the joystick list as text and TrayItem
 * finds a tray menu entry by its shown text.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace LLJoyGUI.Tests
{
    /// <summary>
    /// Start, tray, exit, and the File, Option and Help menu jobs, through the real window.
    /// </summary>
    public class LifecycleTests
    {
        [Fact]
        public void FirstStartBeginsTheRuntimeSavesTheDataAndShowsTheSharewareNotice()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    // A start with no files ends with a success status, shows the shareware notice
                    // as the first message and writes a data file whose root element is LLJoy.
                    Assert.Equal("Initialized successfully.", app.Status);
                    Assert.Contains("This software is a shareware.", app.Messages.FirstOrDefault() ?? "");
                    Assert.Equal("LLJoy", XDocument.Load(app.DataPath).Root.Name.LocalName);
                    // The parent-process lookup gives the real parent, and the start logs its name.
                    Process parent = Process.GetCurrentProcess().GetParentProcess();
                    // In /proc/self/stat the parent id is the second field after the last closing
                    // parenthesis; for "812 (name) S 790 ..." the substring is "S 790 ..." and
                    // field 1 is 790, and LastIndexOf copes with a name that itself contains ')'.
                    string stat = File.ReadAllText("/proc/self/stat");
                    Assert.Equal(int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]), parent.Id);
                    Assert.Contains("bootby: " + parent.ProcessName.ToLower(), app.Log);
                    // The runtime is begun and its callbacks reach the window.
                    app.Input("status runtime is up");
                    Assert.Equal("runtime is up", app.Status);
                    // The harness starts with two pads; each entry shows the index, another
                    // number, the input API, the state and the name.
                    Assert.Equal(new[] { "0:0 [XInput] [Connected] Pad A", "1:1 [DInput] [Connected] Pad B" },
                        Joysticks(app));
                }
            });
        }

        [Fact]
        public void StartSelectsTheDefaultProfileElseTheLastOne()
        {
            App.Run(() =>
            {
                // The ini names Gamma as the last profile; the three starts differ only in the
                // data file.
                const string ini = "[LLJoy]\r\nLastProfile=Gamma\r\n";
                // With no default profile the last profile from the ini is chosen.
                using (var app = Seeded(Data("", "Alpha", "Beta", "Gamma"), ini))
                {
                    Assert.Equal("Initialized successfully.", app.Status);
                    Assert.Equal("Gamma", app.Find<ComboBox>("comboBoxProfile").Text);
                    Assert.Equal("Gamma", app.Form.GetSelectedProfileData().name_);
                }
                // A default profile wins over the ini, checks the default box and shows its tray
                // entry as Indeterminate.
                using (var app = Seeded(Data("Beta", "Alpha", "Beta", "Gamma"), ini))
                {
                    Assert.Equal("Beta", app.Find<ComboBox>("comboBoxProfile").Text);
                    Assert.True(app.Find<CheckBox>("checkBoxDefaultProfile").Checked);
                    Assert.Equal(CheckState.Indeterminate, ((ToolStripMenuItem)TrayItem(app, "Beta")).CheckState);
                }
                // The last profile named in the ini is absent here, so the start falls back to the
                // first profile.
                using (var app = Seeded(Data("", "Alpha", "Beta"), ini))
                {
                    Assert.Equal("Alpha", app.Find<ComboBox>("comboBoxProfile").Text);
                }
            });
        }

        [Fact]
        public void CloseBoxHidesToTheTrayAndTheTrayShowsTheWindow()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    // Closing only hides the window: the form stays alive, and the window width is
                    // already in the ini at this point.
                    app.Form.Close();
                    App.Pump(() => false, 200);
                    Assert.False(app.Form.IsDisposed);
                    Assert.False(app.Form.Visible);
                    Assert.Contains("Width=910", File.ReadAllText(app.IniPath));
                    // Both ways back are checked, the tray's Show Window item and a double click
                    // on the icon.
                    TrayItem(app, "Show Window").PerformClick();
                    Assert.True(App.Pump(() => app.Form.Visible));

                    app.Form.Close();
                    Assert.True(App.Pump(() => !app.Form.Visible));
                    var icon = App.Field<NotifyIcon>(app.Form, "notifyIcon");
                    // NotifyIcon offers no public way to raise a double click, so its protected
                    // OnMouseDoubleClick is called by reflection with a two-click left-button
                    // event.
                    typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                    Assert.True(App.Pump(() => app.Form.Visible));
                    // The double click also brings the window back to the normal state, not just
                    // visible.
                    Assert.Equal(FormWindowState.Normal, app.Form.WindowState);
                }
            });
        }

        [Fact]
        public void ExitSavesTheWindowSizeAndEndsTheRuntime()
        {
            App.Run(() =>
            {
                string ini;
                using (var app = new App())
                {
                    app.Form.Size = new Size(1000, 760);
                    // This line is unknown to the runtime and is logged once.
                    app.Input("no-such-line before");
                    app.Exit();
                    Assert.True(app.Form.IsDisposed);
                    // The runtime no longer follows its input file.
                    File.AppendAllText(app.InputPath, "no-such-line after\n");
                    App.Pump(() => false, 500);
                    Assert.Single(app.Log.Split('\n'), l => l.Contains("unknown input line"));
                    ini = File.ReadAllText(app.IniPath);
                }
                Assert.Contains("Width=1000", ini);
                Assert.Contains("Height=760", ini);
                // A new start from this ini alone must restore the size.
                using (var app = Seeded(null, ini))
                {
                    Assert.Equal(new Size(1000, 760), app.Form.Size);
                }
            });
        }

        [Fact]
        public void DeviceChangeFindsAPadPluggedInAndPulledOut()
        {
            App.Run(() =>
            {
                // The harness starts with only Pad A; App.Pads is the full list, so the device
                // change adds Pad B.
                using (var app = new App(pads: "Pad A|{GUID-A}|1"))
                {
                    Assert.Single(Joysticks(app));
                    app.Input("devicechange " + App.Pads);
                    // The device change is taken in after a delay, so the test pumps up to 2000 ms
                    // until the list grows.
                    App.Pump(() => Joysticks(app).Length == 2, 2000);
                    Assert.Equal("Update and Reconnecting Joysticks", app.Status);
                    Assert.Equal("1:1 [DInput] [Connected] Pad B", Joysticks(app)[1]);
                    Assert.Contains(app.Data.joyNode_.GetNode().Nodes.Cast<TreeNode>(), n => n.Text.Contains("Pad B"));
                    // "-" reports no pads; both entries stay in the list, shown disconnected with
                    // "-" after the colon.
                    app.Input("devicechange -");
                    App.Pump(() => !Joysticks(app).Any(j => j.Contains("[Connected]")), 2000);
                    Assert.Equal(new[] { "0:- [XInput] [Disconnected] Pad A", "1:- [DInput] [Disconnected] Pad B" },
                        Joysticks(app));
                }
            });
        }

        [Fact]
        public void RefindJoystickMarksARemovedPadDisconnected()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    // The device change reports only Pad B, and the 700 ms pump lets it be taken
                    // in before RefindJoystick is clicked.
                    app.Input("devicechange Pad B|{GUID-B}|0");
                    App.Pump(() => false, 700);
                    app.MenuItem("RefindJoystick").PerformClick();
                    Assert.Equal("Update and Reconnecting Joysticks", app.Status);
                    // After refinding, the connected pad comes first and the missing Pad A is
                    // kept, marked disconnected.
                    Assert.Equal(new[] { "1:0 [DInput] [Connected] Pad B", "0:- [XInput] [Disconnected] Pad A" },
                        Joysticks(app));
                }
            });
        }

        [Fact]
        public void SaveWritesTheProfilesToTheDataFile()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    app.AddProfile("Racing");
                    app.MenuItem("Save").PerformClick();
                    // Saving writes the one profile with its page Page1, and both joysticks.
                    Assert.Equal("Save Data Successfully", app.Status);
                    var root = XDocument.Load(app.DataPath).Root;
                    var profile = root.Element("Profiles").Elements("Profile").Single();
                    Assert.Equal("Racing", (string)profile.Element("Name"));
                    Assert.Equal("Page1", (string)profile.Element("Pages").Element("Page").Element("Name"));
                    Assert.Equal(2, root.Element("Joysticks").Elements("Joystick").Count());
                }
            });
        }

        [Fact]
        public void ReloadDiscardsUnsavedEditsAndReRegisters()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    app.AddProfile("Saved");
                    app.MenuItem("Save").PerformClick();
                    // This profile is added after saving, so reloading from the file must drop it.
                    app.AddProfile("Unsaved");
                    app.MenuItem("Reload").PerformClick();
                    Assert.Equal("Reloaded data", app.Status);
                    Assert.DoesNotContain("Cannot reload data", app.Log);
                    Assert.Equal(new[] { "Saved" }, app.Find<ComboBox>("comboBoxProfile").Items.Cast<object>().Select(o => o.ToString()));
                    Assert.Equal(2, Joysticks(app).Count(j => j.Contains("[Connected]")));
                    // The runtime was emptied and filled again: the discarded name is free again.
                    app.AddProfile("Unsaved");
                    Assert.Equal(new[] { "Saved", "Unsaved" }, app.Data.profile_.Select(p => p.name_));

                    // A broken file is not loaded: the data in hand stays, and can be saved again.
                    File.WriteAllText(app.DataPath, "<LLJoy><Profiles>");
                    app.MenuItem("Reload").PerformClick();
                    Assert.Equal("Cannot reload data", app.Status);
                    Assert.Equal(2, app.Find<ComboBox>("comboBoxProfile").Items.Count);
                    // The combo keeps both profiles and the tree its three top nodes, and saving
                    // then writes a readable file with both profiles.
                    Assert.Equal(3, app.Find<TreeView>("treeViewMain").Nodes.Count);
                    app.MenuItem("Save").PerformClick();
                    Assert.Equal("Save Data Successfully", app.Status);
                    Assert.Equal(2, XDocument.Load(app.DataPath).Root.Element("Profiles").Elements().Count());
                }
            });
        }

        [Fact]
        public void StartMinimizeHidesTheNextStartWithABalloon()
        {
            App.Run(() =>
            {
                string ini;
                using (var app = new App())
                {
                    // The menu only sets the flag for the next start; this window stays shown.
                    app.MenuItem("StartMinimize").PerformClick();
                    Assert.Equal("Minimize Start at Next Boot", app.Status);
                    ini = File.ReadAllText(app.IniPath);
                }
                Assert.Contains("StartMinimize=1", ini);
                using (var app = Seeded(null, ini))
                {
                    // With the flag set, the next start hides the window, still shows the
                    // shareware notice, and opens a visible form whose title starts with "LLJoy
                    // Started".
                    Assert.False(app.Form.Visible);
                    Assert.Contains("This software is a shareware.", app.Messages.FirstOrDefault() ?? "");
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Visible && f.Text.StartsWith("LLJoy Started"));
                    Assert.True(app.MenuItem("StartMinimize").Checked);
                    TrayItem(app, "Show Window").PerformClick();
                    Assert.True(App.Pump(() => app.Form.Visible));
                    // Clicking again clears the flag and writes 0 to the ini at once.
                    app.MenuItem("StartMinimize").PerformClick();
                    Assert.Contains("StartMinimize=0", File.ReadAllText(app.IniPath));
                }
            });
        }

        [Fact]
        public void DisableLLJoyDropsInputUntilEnabledAgain()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    app.Activate();
                    app.MenuItem("DisableLLJoy").PerformClick();
                    Assert.Equal("Disabled LLJoy", app.Status);
                    Assert.True(app.MenuItem("DisableLLJoy").Checked);
                    // Action lines are dropped while disabled, so the status keeps its old text.
                    app.Input("action P1|Page1|1B||||");
                    Assert.Equal("Disabled LLJoy", app.Status);
                    // The tray entry toggles the same setting as the menu, and the menu check
                    // follows it.
                    TrayItem(app, "Disable LLJoy").PerformClick();
                    Assert.Equal("Enabled LLJoy", app.Status);
                    Assert.False(app.MenuItem("DisableLLJoy").Checked);
                    app.Input("action P1|Page1|1B||||");
                    // Once enabled again, the same line reaches the window and its status names
                    // the key.
                    Assert.Equal("Profile=P1,Page=Page1, Key=(Esc)", app.Status);
                }
            });
        }

        [Fact]
        public void DisableWatchingStopsTheProfileSwitchUntilEnabledAgain()
        {
            App.Run(() =>
            {
                string program = null;
                Process watched = null;
                var data = Data("Alpha", "Alpha", "Game");
                // The extra step in Seeded writes a data file with a Processes entry tying the
                // program at this path to profile Game, before the window starts.
                using (var app = Seeded(null, null, a =>
                {
                    program = Path.Combine(a.Folder, "watched");
                    // sleep is copied under the name "watched" so the running process has that
                    // name; the argument 60 keeps it alive through the test.
                    File.Copy("/usr/bin/sleep", program);
                    File.WriteAllText(a.DataPath, data.Replace("</LLJoy>", "<Processes><Process><Name>watched</Name><Path>"
                        + program + "</Path><Profile>Game</Profile></Process></Processes></LLJoy>"));
                }))
                {
                    try
                    {
                        var combo = app.Find<ComboBox>("comboBoxProfile");
                        app.MenuItem("DisableWatching").PerformClick();
                        Assert.Equal("Disabled Watching Process", app.Status);
                        watched = Process.Start(program, "60");
                        // With watching off, a full second passes and the profile stays Alpha.
                        App.Pump(() => false, 1000);
                        Assert.Equal("Alpha", combo.Text);
                        app.MenuItem("DisableWatching").PerformClick();
                        Assert.Equal("Enabled Watching Process", app.Status);
                        // With watching on again, the running program switches the profile within
                        // 2000 ms and the log names both.
                        Assert.True(App.Pump(() => combo.Text == "Game", 2000));
                        Assert.Contains("profile \"Game\" (process \"watched\")", app.Log);
                    }
                    finally
                    {
                        // The program is killed in finally so it does not outlive a failing test.
                        watched?.Kill();
                    }
                }
            });
        }

        [Fact]
        public void ProfileSoundSettingPersistsAcrossARestart()
        {
            App.Run(() =>
            {
                string ini;
                using (var app = new App())
                {
                    // The setting is written to the ini at once, as PlayProfileSound=1.
                    app.MenuItem("EnableProfileSound").PerformClick();
                    Assert.Equal("Enabled a Changed Profile Sound", app.Status);
                    ini = File.ReadAllText(app.IniPath);
                }
                Assert.Contains("PlayProfileSound=1", ini);
                using (var app = Seeded(null, ini))
                {
                    Assert.True(app.MenuItem("EnableProfileSound").Checked);
                    // After the restart the menu and tray entries both show it checked, and the
                    // tray entry can turn it off.
                    Assert.True(((ToolStripMenuItem)TrayItem(app, "Enable Profile Sound")).Checked);
                    TrayItem(app, "Enable Profile Sound").PerformClick();
                    Assert.Equal("Disabled a Changed Profile Sound", app.Status);
                    Assert.False(app.MenuItem("EnableProfileSound").Checked);
                    Assert.Contains("PlayProfileSound=0", File.ReadAllText(app.IniPath));
                }
            });
        }

        [Fact]
        public void ResetKeepsTheDataAndTheInput()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    app.AddProfile("Kept");
                    app.Activate();
                    // Reset keeps the profile, its selection and both connected pads, and input
                    // still reaches the window afterwards.
                    app.MenuItem("ResetLLJoy").PerformClick();
                    Assert.Equal("Did reset LLJoy", app.Status);
                    Assert.Equal("Kept", app.Find<ComboBox>("comboBoxProfile").Text);
                    Assert.Equal(2, Joysticks(app).Count(j => j.Contains("[Connected]")));
                    app.Input("action Kept|Page1|0D||||");
                    Assert.Equal("Profile=Kept,Page=Page1, Key=(Enter)", app.Status);
                }
            });
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>
        /// A data file with these profiles, each with one page "Page1".
        /// </summary>
        static string Data(string defaultProfile, params string[] profiles)
        {
            // Each profile gets one page, Page1, as its default page; the default profile is
            // written as given, and the tests pass an empty name for none.
            return "<LLJoy><DefaultProfile>" + defaultProfile + "</DefaultProfile><Profiles>"
                + string.Concat(profiles.Select(p => "<Profile><Name>" + p + "</Name><DefaultPage>Page1</DefaultPage>"
                    + "<Pages><Page><Name>Page1</Name></Page></Pages></Profile>"))
                + "</Profiles></LLJoy>";
        }

        static App Seeded(string data, string ini, Action<App> more = null)
        {
            // The seed writes into the user folder, creating it first; a null data or ini writes
            // no such file, and more adds extra files or changes.
            return new App(seed: a =>
            {
                Directory.CreateDirectory(a.UserFolder);
                if (data != null) File.WriteAllText(a.DataPath, data);
                if (ini != null) File.WriteAllText(a.IniPath, ini);
                more?.Invoke(a);
            });
        }

        static string[] Joysticks(App app)
        {
            // The joystick edit list entries as their shown text, in list order.
            return app.Find<ComboBox>("comboBoxJoyEdit").Items.Cast<object>().Select(j => j.ToString()).ToArray();
        }

        static ToolStripItem TrayItem(App app, string text)
        {
            var menu = App.Field<NotifyIcon>(app.Form, "notifyIcon").ContextMenuStrip;
            // Menu texts may contain '&' mnemonic markers, which are removed before comparing;
            // First throws if no item matches.
            return menu.Items.Cast<ToolStripItem>().First(i => i.Text.Replace("&", "") == text);
        }
    }
}
