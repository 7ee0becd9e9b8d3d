/*
 * Drives the running form through the App test host to check the Adjust tab and the main tree.
 * Each test builds an App inside App.Run, either without a seed or, through Seeded, with the Seed
 * XML written first, and disposes it at the end of its using block. Where a control's own mouse or
 * key handling matters, input goes through xdotool: Keys and Menu build on ClickNode, which builds
 * on Click, which builds on Run, and each step pumps events so the form has handled the input
 * before the next assertion. Results are read back from controls, tree node texts, the status
 * line, the message log and the XML from SaveData or the Save menu.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace LLJoyGUI.Tests
{
    /// <summary>
    /// The Adjust tab and the tree, used as a user does: real clicks and key
    /// presses (xdotool) where the control's own click handling matters, the real controls
    /// otherwise.
    /// </summary>
    public class AdjustTreeTests
    {
        // Three profiles; P1 (default) has a key function with a label, a mouse function and an
        // empty one; a process bound to P2.
        const string Seed = @"<LLJoy><DefaultProfile>P1</DefaultProfile><Profiles>
  <Profile><Name>P1</Name><DefaultPage>Page1</DefaultPage><Pages>
   <Page><Name>Page1</Name><Functions>
    <Function><Assign>10000</Assign><Func>1</Func><Label>Jump</Label></Function>
    <Function><Assign>20000</Assign><Func>2</Func></Function>
    <Function><Assign>30000</Assign><Func>0</Func></Function>
   </Functions></Page>
   <Page><Name>Page2</Name><Functions><Function><Assign>10000</Assign></Function></Functions></Page>
  </Pages></Profile>
  <Profile><Name>P2</Name><DefaultPage>Main</DefaultPage><Pages>
   <Page><Name>Main</Name><Functions><Function><Assign>10000</Assign></Function></Functions></Page>
  </Pages></Profile>
  <Profile><Name>P3</Name><DefaultPage>Main</DefaultPage><Pages>
   <Page><Name>Main</Name><Functions><Function><Assign>10000</Assign></Function></Functions></Page>
  </Pages></Profile>
 </Profiles>
 <Processes><Process><Name>game</Name><Path>/usr/bin/game</Path><Profile>P2</Profile></Process></Processes>
</LLJoy>";

        /// <summary>
        /// The seed callback creates UserFolder before writing, because File.WriteAllText does not
        /// create folders; Seed's Assign values are button codes in hex, so 10000 is Button1 (1
        /// &lt;&lt; 16) and 30000 is Button3.
        /// </summary>
        static App Seeded() => new App(seed: a => { Directory.CreateDirectory(a.UserFolder); File.WriteAllText(a.DataPath, Seed); });

        static TabControl Tabs(App app) => app.Find<TabControl>("tabControl");

        /// <summary>
        /// Name of the selected tab page, which is how the tests check which tab a tree click
        /// switched to.
        /// </summary>
        static string Tab(App app) => Tabs(app).SelectedTab.Name;

        // A control of the Adjust tab (the Profile tab has boxes of the same names).
        static T Adjust<T>(App app, string name) where T : Control => app.Find<T>(name, app.Find<TabPage>("tabPageAdjust"));

        static void ShowAdjust(App app)
        {
            // Selecting the tab in code skips the tab strip; the pump that follows, with a
            // condition that never holds, runs the full 100 ms so the form handles the change
            // before controls are read.
            Tabs(app).SelectedTab = app.Find<TabPage>("tabPageAdjust");
            App.Pump(() => false, 100);
        }

        static ImageTreeView Tree(App app) => app.Find<ImageTreeView>("treeViewMain");

        /// <summary>
        /// Children of the joystick root follow the pad order: in these tests index 0 is saved
        /// under {GUID-A} and index 1 under {GUID-B}.
        /// </summary>
        static TreeNode JoystickNode(App app, int index) => app.Data.joyNode_.GetNode().Nodes[index];

        /// <summary>
        /// A selected node's text gains a leading '*' (see the "*[BTN02]=[Mouse]" check), so it is
        /// trimmed to compare texts whatever is selected.
        /// </summary>
        static string[] Texts(TreeNode node) => node.Nodes.Cast<TreeNode>().Select(n => n.Text.TrimStart('*')).ToArray();

        static XElement SavedJoystick(App app, string guid)
        {
            // SaveData gives the data as XML without using the Save menu; Single throws unless
            // exactly one Joystick carries that Guid.
            return app.SaveData().Descendants("Joystick").Single(j => (string)j.Element("Guid") == guid);
        }

        static void Run(string command)
        {
            // Pumping until xdotool exits keeps the form handling messages while the tool sends
            // input; the 100 ms after it lets the events it caused be processed.
            using (var x = Process.Start("xdotool", command))
                App.Pump(() => x.HasExited);
            App.Pump(() => false, 100);
        }

        // A mouse click (button 3: right) at a point of the control.
        static void Click(Control control, Point point, int button = 1)
        {
            // xdotool works in screen coordinates, so the point relative to the control is
            // converted first.
            var at = control.PointToScreen(point);
            // Moving first lets a tool tip shown at the old place go away.
            Run("mousemove " + at.X + " " + at.Y);
            // Button numbers follow X11, where 1 is the left and 3 the right button.
            Run("click " + button);
            App.Pump(() => false, 100);
        }

        static void ClickItem(ListBox box, string item)
        {
            int index = box.Items.IndexOf(item);
            // Scrolling the item to the top makes its rectangle a visible place; clicking 10
            // pixels in at half its height lands on the item text.
            box.TopIndex = index;
            var r = box.GetItemRectangle(index);
            Click(box, new Point(r.X + 10, r.Y + r.Height / 2));
        }

        static void ClickNode(App app, TreeNode node, int button = 1)
        {
            // Bounds only give a clickable place once the node is scrolled into view, hence
            // EnsureVisible and a pump before they are read.
            node.EnsureVisible();
            App.Pump(() => false, 100);
            Click(Tree(app), new Point(node.Bounds.X + 5, node.Bounds.Y + node.Bounds.Height / 2), button);
        }

        // Right-clicks the node and picks the item of the context menu it opens.
        static void Menu(App app, TreeNode node, string strip, string kind)
        {
            // A right click opens the context menu for that kind of node; strip names the private
            // form field that holds it.
            ClickNode(app, node, 3);
            var menu = App.Field<ContextMenuStrip>(app.Form, strip);
            Assert.True(menu.Visible, strip + " not shown");
            // Items are told apart by their Tag, such as "PageCut", not by their shown text.
            var item = menu.Items.Cast<ToolStripItem>().First(i => i.Tag.ToString() == kind);
            // PerformClick does nothing on a disabled item, so the Enabled check makes such a case
            // fail here rather than later.
            Assert.True(item.Enabled, kind + " disabled");
            item.PerformClick();
            // Closing the menu keeps it from lying over the next click.
            menu.Close();
            App.Pump(() => false, 100);
        }

        // Key presses while the tree has the focus.
        static void Keys(App app, string keys)
        {
            // The form is activated and the tree focused so the keys xdotool sends reach the
            // tree's key handling.
            app.Form.Activate();
            Tree(app).Focus();
            App.Pump(() => false, 100);
            Run("key " + keys);
            // A longer 200 ms pump gives the key handlers more time than a click gets.
            App.Pump(() => false, 200);
        }

        [Fact]
        public void JoystickSelectionLogicalNumberAndRangesAreKeptAndSaved()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    ShowAdjust(app);
                    var joystick = Adjust<ComboBox>(app, "comboBoxAdjustJoystick");
                    var physical = Adjust<TextBox>(app, "textBoxAjustOrigicalNumber");
                    var logical = Adjust<ComboBox>(app, "comboBoxAjustAssignNumber");
                    var asXInput = Adjust<Button>(app, "buttonAdjustASXInput");
                    var deadZone = Adjust<NumericUpDown>(app, "numericUpDownAdjustDeadZone");
                    // At start pad 0 is selected, its physical number is 0 and As XInput is
                    // disabled for it.
                    Assert.Equal(0, joystick.SelectedIndex);
                    Assert.Equal("0", physical.Text);
                    Assert.False(asXInput.Enabled);

                    // Issue 8: passing through "no selection" must not leave the tab ignoring
                    // every later change.
                    joystick.SelectedIndex = -1;
                    // After the pass through -1, picking pad 1 must still update both numbers and
                    // enable As XInput.
                    joystick.SelectedIndex = 1;
                    Assert.Equal("1", physical.Text);
                    Assert.Equal("1", logical.Text);
                    Assert.True(asXInput.Enabled);

                    logical.SelectedIndex = logical.Items.IndexOf("3");
                    deadZone.Value = 12;
                    Adjust<NumericUpDown>(app, "numericUpDownAdjustSaturation").Value = 88;
                    Adjust<NumericUpDown>(app, "numericUpDownAdjustGain").Value = 150;
                    Adjust<NumericUpDown>(app, "numericUpDownAdjustDegreeXY").Value = 10;
                    Adjust<NumericUpDown>(app, "numericUpDownAdjustDegreeRot").Value = -5;
                    // The joystick node text begins with logical:physical, so logical 3 on
                    // physical pad 1 gives "3:1", and pad 1 is marked DInput.
                    Assert.StartsWith("3:1 [DInput]", JoystickNode(app, 1).Text);

                    // Each joystick shows its own values.
                    joystick.SelectedIndex = 0;
                    // Pad 0 still shows its own dead zone of 5; the values set above belong to pad
                    // 1 only.
                    Assert.Equal(5, deadZone.Value);
                    joystick.SelectedIndex = 1;
                    Assert.Equal("3", logical.Text);
                    Assert.Equal(12, deadZone.Value);

                    var saved = SavedJoystick(app, "{GUID-B}");
                    // Each value is saved in its own element of the {GUID-B} entry, while pad A's
                    // Assign stays 0.
                    Assert.Equal(new[] { "3", "12", "88", "150", "10", "-5" },
                        new[] { "Assign", "DeadZone", "Saturation", "Gain", "DegreeXY", "DegreeROT" }.Select(n => (string)saved.Element(n)));
                    Assert.Equal("0", (string)SavedJoystick(app, "{GUID-A}").Element("Assign"));
                }
            });
        }

        [Fact]
        public void AxisPairIsRemappedWithTheXAndYCombos()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    ShowAdjust(app);
                    var pairs = Adjust<ListBox>(app, "listBoxPair");
                    var x = Adjust<ComboBox>(app, "comboBoxAdjustPairX");
                    var y = Adjust<ComboBox>(app, "comboBoxAdjustPairY");
                    // Selecting the ROT pair loads its current axes, RX and RY, into the X and Y
                    // combos.
                    pairs.SelectedIndex = pairs.Items.IndexOf("[AXSROT]");
                    Assert.Equal("[AXSRX]", x.SelectedItem);
                    Assert.Equal("[AXSRY]", y.SelectedItem);

                    x.SelectedIndex = x.Items.IndexOf("[AXSRY]");
                    y.SelectedIndex = y.Items.IndexOf("[AXSRX]");
                    // Swapping the combos remaps ROT to (RY, RX) at once in pad A's pair tree, and
                    // XY is left as it was.
                    Assert.Equal(new[] { "[AXSXY]=([AXSLX],[AXSLY])", "[AXSROT]=([AXSRY],[AXSRX])" }, Texts(app.Data.joystick_[0].pairTree_.GetNode()));

                    // Reselecting pairs shows each pair's own axes, so the combos do not carry the
                    // last edit over.
                    pairs.SelectedIndex = 0;
                    Assert.Equal("[AXSLX]", x.SelectedItem);
                    pairs.SelectedIndex = 1;
                    Assert.Equal("[AXSRY]", x.SelectedItem);
                    Assert.Equal("[AXSRX]", y.SelectedItem);

                    var saved = SavedJoystick(app, "{GUID-A}").Element("Pairs").Elements("Pair")
                        .Select(p => (string)p.Element("Pair") + "=" + (string)p.Element("X") + "," + (string)p.Element("Y"));
                    // Saved codes are AssignHolder hex: XY 0xD210 over X 0xC010 and Y 0xC020, and
                    // ROT 0xD220 now over RY 0xC050 and RX 0xC040.
                    Assert.Equal(new[] { "d210=c010,c020", "d220=c050,c040" }, saved);
                }
            });
        }

        [Fact]
        public void ButtonsAndHatsAreRemappedFromTheOriginalListToTheAssignedList()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    ShowAdjust(app);
                    Adjust<ComboBox>(app, "comboBoxAdjustJoystick").SelectedIndex = 1;
                    var original = Adjust<ListBox>(app, "listBoxAjustFunc");
                    var assigned = Adjust<CheckedListBox>(app, "checkedListBoxAdjustFunc");

                    // Clicking an original item checks its present assignment on the right;
                    // Button1 first maps to itself, then clicking Button5 moves the check there.
                    ClickItem(original, "[BTN01]");
                    Assert.Equal(new object[] { "[BTN01]" }, assigned.CheckedItems.Cast<object>());
                    ClickItem(assigned, "[BTN05]");
                    Assert.Equal(new object[] { "[BTN05]" }, assigned.CheckedItems.Cast<object>());

                    // A DInput pad's second hat is in both lists, so it is remapped too.
                    ClickItem(original, "[AXSPOV2][DIRUP]");
                    ClickItem(assigned, "[AXSPOV3][DIRUP]");
                    // The status keeps its start-up text, so remapping a hat raises no status
                    // message.
                    Assert.Equal("Initialized successfully.", app.Status);
                    Assert.Equal(new object[] { "[AXSPOV3][DIRUP]" }, assigned.CheckedItems.Cast<object>());

                    // The XInput filter lists only what an XInput pad offers.
                    var xinput = Adjust<CheckBox>(app, "checkBoxAdjustXInput");
                    // Eight pixels in from the left lands on the check square of the box.
                    Click(xinput, new Point(8, xinput.Height / 2));
                    Assert.True(xinput.Checked);
                    // With the filter on, DInput-only codes vanish: Z (0x4030) and POV2 (0x6250)
                    // lack the 0x8000 bit.
                    Assert.DoesNotContain("[AXSZ][DIRZP]", original.Items.Cast<string>());
                    Assert.DoesNotContain("[AXSPOV2][DIRUP]", original.Items.Cast<string>());
                    ClickItem(original, "[BTN02]");
                    ClickItem(assigned, "[BTN01]");

                    // The function tree keeps every remap, including the POV2 one made before the
                    // filter was turned on.
                    var funcs = Texts(app.Data.joystick_[1].funcTree_.GetNode());
                    Assert.Contains("[BTN01]=[BTN05]", funcs);
                    Assert.Contains("[AXSPOV2][DIRUP]=[AXSPOV3][DIRUP]", funcs);
                    Assert.Contains("[BTN02]=[BTN01]", funcs);
                    var saved = SavedJoystick(app, "{GUID-B}").Descendants("Func")
                        .Select(f => (string)f.Element("Original") + "=" + (string)f.Element("Assign")).ToList();
                    // Button1 10000 now goes to Button5 50000; POV2 up is 0x6250 | 3 = 6253 and
                    // POV3 up is 0x6260 | 3 = 6263; Button2 20000 goes to Button1 10000.
                    Assert.Contains("10000=50000", saved);
                    Assert.Contains("6253=6263", saved);
                    Assert.Contains("20000=10000", saved);
                }
                // A stored pad without pairs leaves both pair combos empty; checking an assigned
                // function must still work.
                const string NoPairs = "<LLJoy><Joysticks><Joystick><XInput>true</XInput><Assign>0</Assign><Guid>{GUID-A}</Guid></Joystick></Joysticks></LLJoy>";
                // This pad has no Pairs element, so the pair combos have nothing to select.
                using (var app = new App(seed: a => { Directory.CreateDirectory(a.UserFolder); File.WriteAllText(a.DataPath, NoPairs); }))
                {
                    ShowAdjust(app);
                    Assert.Equal(-1, Adjust<ComboBox>(app, "comboBoxAdjustPairX").SelectedIndex);
                    var assigned = Adjust<CheckedListBox>(app, "checkedListBoxAdjustFunc");
                    // Checking in code is enough here: the check must still take with no pair
                    // selected.
                    assigned.SetItemChecked(assigned.Items.IndexOf("[BTN05]"), true);
                    Assert.Equal(new object[] { "[BTN05]" }, assigned.CheckedItems.Cast<object>());
                }
            });
        }

        [Fact]
        public void AsXInputAndResetReplaceTheJoysticksAssignment()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    ShowAdjust(app);
                    Adjust<ComboBox>(app, "comboBoxAdjustJoystick").SelectedIndex = 1;
                    var deadZone = Adjust<NumericUpDown>(app, "numericUpDownAdjustDeadZone");
                    var saturation = Adjust<NumericUpDown>(app, "numericUpDownAdjustSaturation");
                    var logical = Adjust<ComboBox>(app, "comboBoxAjustAssignNumber");
                    var funcNode = app.Data.joystick_[1].funcTree_.GetNode();

                    // As XInput rewrites pad B's functions under the same node: Button1 goes to
                    // Button2, the Y+ way of Sldr1/TrigL to Button7, and no POV2 function remains.
                    Adjust<Button>(app, "buttonAdjustASXInput").PerformClick();
                    Assert.Equal("Assigned as XInput", app.Status);
                    Assert.Contains("[BTN01]=[BTN02]", Texts(funcNode));
                    Assert.Contains("[AXSS1LT][DIRYP]=[BTN07]", Texts(funcNode));
                    Assert.DoesNotContain(Texts(funcNode), f => f.StartsWith("[AXSPOV2]"));
                    // The Adjust lists follow the new assignment at once.
                    ClickItem(Adjust<ListBox>(app, "listBoxAjustFunc"), "[BTN01]");
                    Assert.Equal(new object[] { "[BTN02]" }, Adjust<CheckedListBox>(app, "checkedListBoxAdjustFunc").CheckedItems.Cast<object>());

                    logical.SelectedIndex = logical.Items.IndexOf("2");
                    deadZone.Value = 20;
                    saturation.Value = 70;
                    // Reset brings back logical number 1, dead zone 0 and saturation 100, and maps
                    // every function to itself, so the node text starts with "1:1" again.
                    Adjust<Button>(app, "buttonAdjustReset").PerformClick();
                    Assert.Equal("Reset joystick assignment", app.Status);
                    Assert.Equal("1", logical.Text);
                    Assert.Equal(0, deadZone.Value);
                    Assert.Equal(100, saturation.Value);
                    Assert.Contains("[BTN01]=[BTN01]", Texts(funcNode));
                    Assert.Contains("[AXSPOV2][DIRUP]=[AXSPOV2][DIRUP]", Texts(funcNode));
                    Assert.StartsWith("1:1 ", JoystickNode(app, 1).Text);

                    var saved = SavedJoystick(app, "{GUID-B}");
                    Assert.Equal(new[] { "1", "0", "100" }, new[] { "Assign", "DeadZone", "Saturation" }.Select(n => (string)saved.Element(n)));
                    // After Reset every saved function has Original equal to Assign.
                    Assert.All(saved.Descendants("Func"), f => Assert.Equal((string)f.Element("Original"), (string)f.Element("Assign")));
                }
            });
        }

        [Fact]
        public void TreeNodesSwitchTabsAndSelections()
        {
            App.Run(() =>
            {
                using (var app = Seeded())
                {
                    var tree = Tree(app);
                    var p1 = app.Data.profile_[0];
                    var profileCombo = app.Find<ComboBox>("comboBoxProfile");

                    // P1 is open above P2: selecting P2 closes it, and P2 stays the clicked node.
                    ClickNode(app, app.Data.profile_[1].GetNode());
                    // Besides the collapse, the Profile tab and combo follow, and SelectedNode is
                    // still P2 after the nodes above it moved.
                    Assert.Equal("tabPageProfile", Tab(app));
                    Assert.Equal("P2", profileCombo.Text);
                    Assert.Same(app.Data.profile_[1].GetNode(), tree.SelectedNode);

                    ClickNode(app, p1.GetNode());
                    // Clicking a page sets both its profile and its page in the combos.
                    ClickNode(app, p1.page_[1].GetNode());
                    Assert.Equal("P1", profileCombo.Text);
                    Assert.Equal("Page2", app.Find<ComboBox>("comboBoxPage").Text);

                    // A page's functions are built when it opens.
                    p1.page_[0].GetNode().Expand();
                    // Func codes map to these names: 1 Keyboard (FuncAction.Key), 2 Mouse (Bits)
                    // and 0 Clear.
                    Assert.Equal(new[] { "[BTN01]=[Keyboard]", "[BTN02]=[Mouse]", "[BTN03]=[Clear]" }, Texts(p1.page_[0].GetNode()));
                    // A mouse function opens the Mouse tab and a key function the Key tab;
                    // GetSelectedPageData follows the function's page.
                    ClickNode(app, p1.page_[0].function_[1].GetNode());
                    Assert.Equal("tabPageMouse", Tab(app));
                    Assert.Equal("*[BTN02]=[Mouse]", tree.SelectedNode.Text);
                    ClickNode(app, p1.page_[0].function_[0].GetNode());
                    Assert.Equal("tabPageKey", Tab(app));
                    Assert.Equal("Page1", app.Form.GetSelectedPageData().name_);

                    // Resting the pointer on a node shows the function's label.
                    var node = p1.page_[0].function_[0].GetNode();
                    var at = tree.PointToScreen(new Point(node.Bounds.X + 5, node.Bounds.Y + 5));
                    Run("mousemove " + at.X + " " + at.Y);
                    // Waits up to 3000 ms for the tool tip to become the seed's Label "Jump".
                    App.Pump(() => node.ToolTipText == "Jump", 3000);
                    Assert.Equal("Jump", node.ToolTipText);

                    // Collapsing the page with one of its functions selected (and Page2 below it)
                    // selects the page; the tree still works.
                    var page1 = p1.page_[0].GetNode();
                    ClickNode(app, p1.page_[0].function_[2].GetNode());
                    // Twelve pixels left of the node text is the expand glyph, so this click
                    // collapses Page1 while its third function is selected.
                    Click(tree, new Point(page1.Bounds.X - 12, page1.Bounds.Y + page1.Bounds.Height / 2));
                    Assert.False(page1.IsExpanded);
                    Assert.Same(page1, tree.SelectedNode);
                    Assert.Equal("Page1", app.Form.GetSelectedPageData().name_);
                    // No message may carry the null reference text of .NET.
                    Assert.DoesNotContain(app.Messages, m => m.Contains("Object reference"));
                    page1.Expand();
                    ClickNode(app, p1.page_[0].function_[1].GetNode());
                    Assert.Equal("tabPageMouse", Tab(app));

                    var padB = JoystickNode(app, 1);
                    // Pad B's node opens the Adjust tab on pad 1, shows Functions and Pairs, and
                    // collapses the profile root.
                    ClickNode(app, padB);
                    Assert.Equal("tabPageAdjust", Tab(app));
                    Assert.Equal(1, Adjust<ComboBox>(app, "comboBoxAdjustJoystick").SelectedIndex);
                    Assert.Equal(new[] { "Functions", "Pairs" }, Texts(padB));
                    Assert.False(app.Data.profNode_.GetNode().IsExpanded);
                    var joyB = app.Data.joystick_[1];
                    // Pair and function nodes select the matching item in the Adjust lists.
                    ClickNode(app, joyB.pair_[1].GetNode());
                    Assert.Equal("[AXSROT]", Adjust<ListBox>(app, "listBoxPair").SelectedItem);
                    ClickNode(app, joyB.func_.First(f => f.ToString() == "[BTN03]=[BTN03]").GetNode());
                    Assert.Equal("[BTN03]", Adjust<ListBox>(app, "listBoxAjustFunc").SelectedItem);

                    // A process node opens the Profile tab with the process and its bound profile
                    // P2.
                    ClickNode(app, app.Data.process_[0].GetNode());
                    Assert.Equal("tabPageProfile", Tab(app));
                    Assert.Equal("game", app.Find<ComboBox>("comboBoxProcess").Text);
                    Assert.Equal("P2", profileCombo.Text);
                    Assert.Same(app.Data.process_[0].GetNode(), tree.SelectedNode);
                }
            });
        }

        [Fact]
        public void TreeMenusCutCopyPasteClearDuplicateAndDelete()
        {
            App.Run(() =>
            {
                using (var app = Seeded())
                {
                    var p1 = app.Data.profile_[0];
                    var p2 = app.Data.profile_[1];
                    var p3 = app.Data.profile_[2];
                    var page1 = p1.page_[0];

                    Menu(app, p1.page_[1].GetNode(), "pageContextMenuStrip_", "PageCut");
                    // A cut page cannot go back into its own profile.
                    ClickNode(app, p1.GetNode(), 3);
                    // The paste item is disabled on P1's menu; the menu is closed by hand because
                    // no item was clicked.
                    Assert.False(App.Field<ToolStripMenuItem>(app.Form, "pastePageItem_").Enabled);
                    App.Field<ContextMenuStrip>(app.Form, "profileContextMenuStrip_").Close();
                    Menu(app, p2.GetNode(), "profileContextMenuStrip_", "PagePaste");
                    Assert.Equal("Copy a page successfully.", app.Status);
                    // Pasting a cut page moves it: P1 keeps only Page1 and P2 gets Page2 appended.
                    Assert.Equal(new[] { "Page1" }, p1.page_.Select(p => p.name_));
                    Assert.Equal(new[] { "Main", "Page2" }, p2.page_.Select(p => p.name_));

                    Menu(app, p2.page_[1].GetNode(), "pageContextMenuStrip_", "PageCopy");
                    Menu(app, p3.GetNode(), "profileContextMenuStrip_", "PagePaste");
                    // A duplicate is named with " (1)" and added after the existing pages.
                    Menu(app, p3.page_[0].GetNode(), "pageContextMenuStrip_", "PageDuplicate");
                    Assert.Equal(new[] { "Main", "Page2", "Main (1)" }, p3.page_.Select(p => p.name_));
                    Menu(app, p3.page_[0].GetNode(), "pageContextMenuStrip_", "PageDelete");
                    Assert.Equal(new[] { "Main (1)", "Page2" }, p3.page_.Select(p => p.name_));

                    // BTN01's keyboard function is copied onto BTN03, then BTN01 is cleared.
                    Menu(app, page1.function_[0].GetNode(), "functionContextMenuStrip_", "FunctionCopy");
                    Menu(app, page1.function_[2].GetNode(), "functionContextMenuStrip_", "FunctionPaste");
                    Menu(app, page1.function_[0].GetNode(), "functionContextMenuStrip_", "FunctionClear");
                    Assert.Equal(new[] { "[BTN01]=[Clear]", "[BTN02]=[Mouse]", "[BTN03]=[Keyboard]" }, Texts(page1.GetNode()));
                    // Duplicate adds a fourth function; deleting that one brings the count back to
                    // 3.
                    Menu(app, page1.function_[2].GetNode(), "functionContextMenuStrip_", "FunctionDuplicate");
                    Assert.Equal(4, page1.function_.Count);
                    Menu(app, page1.function_[3].GetNode(), "functionContextMenuStrip_", "FunctionDelete");
                    Assert.Equal(3, page1.function_.Count);

                    // A cut function goes to the page it is inserted into; the source, the last
                    // function of its input, is cleared.
                    Menu(app, page1.function_[1].GetNode(), "functionContextMenuStrip_", "FunctionCut");
                    Menu(app, p3.page_[0].GetNode(), "pageContextMenuStrip_", "FunctionInsert");
                    Assert.Equal("[BTN02]=[Clear]", page1.function_[1].ToString());
                    Assert.Contains("[BTN02]=[Mouse]", p3.page_[0].function_.Select(f => f.ToString()));

                    // Deleting the only process empties the process root.
                    Menu(app, app.Data.process_[0].GetNode(), "processContextMenuStrip_", "ProcessDelete");
                    Assert.Empty(app.Data.procNode_.GetNode().Nodes);

                    // Duplicating P3 gives "P3 (1)" at the end; deleting it again keeps it out of
                    // the saved file.
                    Menu(app, p3.GetNode(), "profileContextMenuStrip_", "ProfileDuplicate");
                    Assert.Equal("P3 (1)", app.Data.profile_[3].name_);
                    Menu(app, app.Data.profile_[3].GetNode(), "profileContextMenuStrip_", "ProfileDelete");

                    app.MenuItem("Save").PerformClick();
                    // Save writes DataPath, which is read back from disk here rather than through
                    // SaveData.
                    var saved = XDocument.Load(app.DataPath);
                    // Each function reads Assign/Func: BTN01 is cleared (0), BTN03 holds the
                    // pasted keyboard function (1), and P3's first page holds the cut mouse
                    // function, 20000/2.
                    Assert.Equal("P1:Page1(10000/0,20000/0,30000/1) P2:Main(10000/0),Page2(10000/0) P3:Main (1)(10000/0,20000/2),Page2(10000/0)",
                        string.Join(" ", saved.Descendants("Profile").Select(p => (string)p.Element("Name") + ":" + string.Join(",", p.Descendants("Page").Select(g =>
                            (string)g.Element("Name") + "(" + string.Join(",", g.Descendants("Function").Select(f => (string)f.Element("Assign") + "/" + (string)f.Element("Func"))) + ")")))));
                    Assert.Empty(saved.Descendants("Process"));
                }
            });
        }

        [Fact]
        public void TreeShortcutsCopyPasteDuplicateAndDeleteWithConfirmation()
        {
            App.Run(() =>
            {
                using (var app = Seeded())
                {
                    var p1 = app.Data.profile_[0];
                    var page1 = p1.page_[0];
                    ClickNode(app, page1.function_[0].GetNode());
                    // Ctrl+C on BTN01 and Ctrl+V on BTN03 copy the keyboard function, as the menu
                    // test does.
                    Keys(app, "ctrl+c");
                    ClickNode(app, page1.function_[2].GetNode());
                    Keys(app, "ctrl+v");
                    Assert.Equal("[BTN03]=[Keyboard]", page1.function_[2].ToString());
                    ClickNode(app, page1.function_[1].GetNode());
                    // Delete on a function clears it at once, with no question asked.
                    Keys(app, "Delete");
                    Assert.Equal("[BTN02]=[Clear]", page1.function_[1].ToString());

                    ClickNode(app, app.Data.profile_[2].GetNode());
                    // Ctrl+D duplicates the selected profile and appends "P3 (1)".
                    Keys(app, "ctrl+d");
                    Assert.Equal(new[] { "P1", "P2", "P3", "P3 (1)" }, app.Data.profile_.Select(p => p.name_));

                    ClickNode(app, p1.page_[1].GetNode());
                    // The queued "Cancel" answers the confirmation the next Delete raises, so
                    // Page2 stays; the message text is checked word for word.
                    app.Answers.Enqueue("Cancel");
                    Keys(app, "Delete");
                    Assert.Equal("Are you sure to delete this page?\r\n\"Page2\"", app.Messages.Last());
                    Assert.Equal(2, p1.page_.Count);
                    // With no answer queued, the second Delete goes through and removes Page2.
                    Keys(app, "Delete");
                    Assert.Equal(new[] { "Page1" }, p1.page_.Select(p => p.name_));
                }
            });
        }
    }
}
