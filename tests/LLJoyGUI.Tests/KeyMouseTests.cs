/*
 * Drives the Key and Mouse tabs of the real main window through the App harness and checks three
 * things at once: the function object's fields, the text of its tree node, and the XML that
 * SaveData produces, which is read back with FuncHolder and KeyMseHolder. Select picks a function
 * node as a click would and lets the window react. Press types a real key with xdotool while
 * KeyLoop, added as a message filter, gives the text box the key preprocessing that App.Pump alone
 * skips under Mono. The last test sets every field of a key and a mouse function by hand, saves,
 * reloads and compares raw codes through Codes.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace LLJoyGUI.Tests
{
    /// <summary>
    /// The Key and Mouse tabs and the function codes they write.
    /// </summary>
    public class KeyMouseTests
    {
        [Fact]
        public void KeyTabRecordsAPressedKeyAnAssistKeyAfterActionAndLabel()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    var page = app.AddProfile("P1").page_[0];
                    // Selecting this function must switch the editor to the Key tab by itself,
                    // which the next assert checks.
                    var function = Select(app, page, 0x30000);
                    Assert.Same(app.Find<TabPage>("tabPageKey"), app.Find<TabControl>("tabControl").SelectedTab);
                    // The step-up group, with the wait box, is closed behind the licence.
                    Assert.False(app.Find<GroupBox>("groupBoxKeyBefore").Enabled);
                    Assert.False(app.Find<NumericUpDown>("numericUpDownKeyWait").Enabled);

                    // Typing lower-case "a" must show "A" and store 0x41, the virtual-key code of
                    // A, in the first key slot; the node text then lists it after [Keyboard].
                    Press(app, app.Find<TextBox>("textBoxKey11"), "a");
                    Assert.Equal("A", app.Find<TextBox>("textBoxKey11").Text);
                    Assert.Equal(0x41u, function.data1_.key1_);
                    Assert.Equal("*[BTN03]=[Keyboard]A ", function.GetNode().Text);

                    // The Assist list offers the special keys of EN106.kbd; its key goes to the
                    // box the focus moved on to.
                    app.Find<Button>("buttonKeyKeyAssist").PerformClick();
                    // The Assist window is looked up among the open forms because the button does
                    // not hand it back; Single fails the test if none or several are open.
                    var assist = Application.OpenForms.OfType<AssistForm>().Single();
                    var list = app.Find<ListBox>("listBoxAssistKey", assist);
                    // The list is filled after the window opens, so messages are pumped until it
                    // has items before they are read.
                    App.Pump(() => list.Items.Count > 0);
                    var names = list.Items.Cast<object>().Select(i => i.ToString()).ToList();
                    Assert.Contains("F12", names);
                    // F12 being present and plain A absent shows the list holds special keys only,
                    // not letters.
                    Assert.DoesNotContain("A", names);
                    list.SelectedIndex = names.IndexOf("Esc");
                    app.Find<Button>("buttonAssistAssist", assist).PerformClick();
                    // The chosen key lands in the second box because focus had moved there after
                    // the first key, and its code 0x1B goes into the second slot.
                    Assert.Equal("Esc", app.Find<TextBox>("textBoxKey12").Text);
                    Assert.Equal(0x1Bu, function.data1_.key2_);
                    assist.Close();

                    // Repeat adds [Repeat] to the end of the node text.
                    app.Find<RadioButton>("radioKeyRepeat").PerformClick();
                    var label = app.Find<TextBox>("textBoxKeyLabel");
                    // The label is taken only when the box loses focus, so focus moves to another
                    // box and messages are pumped before the node's text and tooltip are read.
                    label.Focus();
                    label.Text = "Jump";
                    app.Find<TextBox>("textBoxKey31").Focus();
                    App.Pump(() => false, 100);
                    Assert.Equal("*[BTN03]=[Keyboard]A Esc [Repeat]", function.GetNode().Text);
                    Assert.Equal("Jump", function.GetNode().ToolTipText);
                    Assert.DoesNotContain("error", app.Status);

                    // Functions are saved with their assignment in lower-case hex, so "30000"
                    // finds this one; Single also proves it is saved once.
                    var saved = app.SaveData().Descendants("Function").ToArray().Single(f => (string)f.Element("Assign") == "30000");
                    // Data1 holds the four key slots in hex: the two chosen keys and two empty
                    // slots.
                    Assert.Equal("41,1b,0,0", (string)saved.Element("Data1"));
                    Assert.Equal("Jump", (string)saved.Element("Label"));
                    // Func is a packed code; FuncHolder.ToRead unpacks it so the action and after
                    // mode can be checked by name.
                    var func = new FuncHolder();
                    func.ToRead((string)saved.Element("Func"));
                    Assert.Equal(FuncAction.Key, func.action_);
                    Assert.Equal(FuncAfter.Repeat, func.after_);
                }
            });
        }

        [Fact]
        public void KeyTabDuplicatesStepsDeletesAndClearsFunctions()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    var page = app.AddProfile("P1").page_[0];
                    var original = Select(app, page, 0x30000);
                    Press(app, app.Find<TextBox>("textBoxKey11"), "b");
                    var nodes = page.GetNode().Nodes;
                    // The count before duplicating lets the test prove that duplicate adds exactly
                    // one node and delete removes it again.
                    int count = nodes.Count;

                    // Duplicate inserts the copy right after the original and selects it; in these
                    // expectations the leading asterisk marks the selected node, so it moves from
                    // index 16 to 17 while the next function shifts to 18.
                    app.Find<Button>("buttonKeyDuplicate").PerformClick();
                    var copy = app.Form.GetSelectedFunctionData();
                    Assert.NotSame(original, copy);
                    Assert.Equal(count + 1, nodes.Count);
                    Assert.Equal(new[] { "[BTN03]=[Keyboard]B ", "*[BTN03]=[Keyboard]B " },
                        new[] { nodes[16].Text, nodes[17].Text });
                    Assert.Equal("[BTN04]=[Clear]", nodes[18].Text);

                    // Previous and Next step through neighbouring nodes and return the same
                    // objects, not new ones.
                    app.Find<Button>("buttonKeyPrevious").PerformClick();
                    Assert.Same(original, app.Form.GetSelectedFunctionData());
                    app.Find<Button>("buttonKeyNext").PerformClick();
                    Assert.Same(copy, app.Form.GetSelectedFunctionData());

                    // Deleting the selected copy removes it from the page list as well as the
                    // tree, and selection passes to the following node, now back at 17 with the
                    // asterisk.
                    app.Find<Button>("buttonKeyDelete").PerformClick();
                    Assert.Equal(count, nodes.Count);
                    Assert.DoesNotContain(copy, page.function_);
                    Assert.Equal("*[BTN04]=[Clear]", nodes[17].Text);

                    // The original is selected again so Clear acts on it rather than on the node
                    // the selection fell to.
                    Select(app, page, 0x30000);
                    app.Find<Button>("buttonKeyClear").PerformClick();
                    // Clear zeroes the packed codes, empties the key box and turns the node text
                    // into [Clear].
                    Assert.Equal(0u, original.func_.raw_);
                    Assert.Equal(0u, original.data1_.raw_);
                    Assert.Equal("", app.Find<TextBox>("textBoxKey11").Text);
                    Assert.Equal("*[BTN03]=[Clear]", nodes[16].Text);
                    Assert.DoesNotContain("error", app.Status);

                    // Collecting every match rather than taking one lets Assert.Single prove the
                    // deleted copy left no second entry for this assignment.
                    var saved = app.SaveData().Descendants("Function").ToArray().Where(f => (string)f.Element("Assign") == "30000").ToList();
                    Assert.Single(saved);
                    Assert.Equal("0", (string)saved[0].Element("Func"));
                    Assert.Equal("0,0,0,0", (string)saved[0].Element("Data1"));
                }
            });
        }

        [Fact]
        public void MouseTabEditsMovesWheelButtonsAbsoluteAndMultiply()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    var page = app.AddProfile("P1").page_[0];
                    // The Mouse tab is chosen explicitly and messages pumped before checking which
                    // controls are enabled.
                    var function = Select(app, page, 0xC011);
                    app.Find<TabControl>("tabControl").SelectedTab = app.Find<TabPage>("tabPageMouse");
                    App.Pump(() => false, 100);
                    Assert.True(app.Find<NumericUpDown>("numericUpDownMseStep0StepX").Enabled);
                    // The step-up group, with the wait box, is closed behind the licence.
                    Assert.False(app.Find<GroupBox>("groupBoxMseBefore").Enabled);
                    Assert.False(app.Find<NumericUpDown>("numericUpDownMseWait").Enabled);

                    // Setting the control values directly raises their change events, which write
                    // into the function, as the asserts below show.
                    app.Find<NumericUpDown>("numericUpDownMseStep0StepX").Value = -30;
                    app.Find<NumericUpDown>("numericUpDownMseStep0StepY").Value = 7;
                    app.Find<NumericUpDown>("numericUpDownMseStep0WheelY").Value = -2;
                    app.Find<CheckBox>("checkBoxMseStep0Left").Checked = true;
                    app.Find<CheckBox>("checkBoxMseStep0Button5").Checked = true;
                    app.Find<CheckBox>("checkBoxMseAbsolte").Checked = true;
                    app.Find<NumericUpDown>("numericUpDownMseAbsX").Value = 8192;
                    app.Find<NumericUpDown>("numericUpDownMseAbsY").Value = 300;
                    app.Find<NumericUpDown>("numericUpDownMseMultiply").Value = 3;
                    app.Find<RadioButton>("radioMseRapid").PerformClick();

                    // Editing on the Mouse tab sets the action to Bits; the node text gathers
                    // multiplier, absolute position, buttons, cursor step and wheel, then the
                    // after mode.
                    Assert.Equal(FuncAction.Bits, function.func_.action_);
                    Assert.Equal("*[AXSLX][DIRXP]=[Mouse][Mag]3[Absolute](8192,300)[MouseButtonL][MouseButton5][Cursor](-30,7) [Wheel](0,-2)  [Rapid]",
                        function.GetNode().Text);
                    Assert.DoesNotContain("error", app.Status);

                    // Pos1 stores the absolute position as "x,y" apart from Data1, which
                    // KeyMseHolder unpacks into signed speeds, wheel steps and button flags; -30
                    // and -2 must come back negative.
                    var saved = app.SaveData().Descendants("Function").ToArray().Single(f => (string)f.Element("Assign") == "c011");
                    Assert.Equal("8192,300", (string)saved.Element("Pos1"));
                    var data = new KeyMseHolder();
                    data.ToRead((string)saved.Element("Data1"));
                    Assert.Equal(new long[] { -30, 7, 0, -2 }, new[] { data.spdX_, data.spdY_, data.wheelX_, data.wheelY_ });
                    Assert.Equal(new[] { true, false, false, false, true }, new[] { data.leftButton_, data.middleButton_, data.rightButton_, data.button4_, data.button5_ });
                    var func = new FuncHolder();
                    func.ToRead((string)saved.Element("Func"));
                    // absolute_ and multiply_ come back from the Func code, multiply_ as the long
                    // 3.
                    Assert.Equal(new object[] { FuncAction.Bits, FuncAfter.Rapid, true, 3L }, new object[] { func.action_, func.after_, func.absolute_, func.multiply_ });
                }
            });
        }

        [Fact]
        public void FunctionCodesAndNamesSurviveSaveAndReload()
        {
            App.Run(() =>
            {
                using (var app = new App())
                {
                    var page = app.AddProfile("P1").page_[0];
                    // Every field of a key function, with combination and shift buttons.
                    var key = page.FindFunction(0x70000);
                    key.func_.action_ = FuncAction.Key;
                    key.func_.after_ = FuncAfter.FinallyLock;
                    key.func_.beforeUseTime_ = FuncTime.Mask;
                    key.func_.beforeUseThreshold_ = FuncThreshold.Threshold1;
                    key.func_.beforeUseCombi_ = FuncCombi.Mask;
                    key.func_.beforeUseToggle_ = FuncToggle.Toggle1;
                    key.func_.shiftStep_ = FuncShiftStep.Step1;
                    key.func_.shiftAction_ = FuncShiftAction.Button;
                    key.func_.shiftSound_ = true;
                    key.func_.stepUpSound_ = true;
                    key.cmb_.btn1_ = LLJoyLib.Button.Button3;
                    key.cmb_.btn2_ = LLJoyLib.Button.Button24;
                    key.cmb_.sft_ = LLJoyLib.Button.Button5;
                    key.cmb_.page_ = 2;
                    // Data1 is set as one raw value rather than field by field, and data3_ holds
                    // one more key code.
                    key.data1_.raw_ = 0x0DFE1B41;
                    key.data3_.key1_ = 0x70;
                    key.time_.time1_ = 60000;
                    key.time_.time2_ = 50;
                    key.launch_ = 3;
                    key.label_ = "Fire";
                    // Every field of a mouse function.
                    var mouse = page.FindFunction(0xD243);
                    mouse.func_.action_ = FuncAction.Bits;
                    mouse.func_.after_ = FuncAfter.Duty;
                    mouse.func_.absolute_ = true;
                    mouse.func_.multiply_ = 4;
                    mouse.data1_.spdX_ = -30;
                    mouse.data1_.spdY_ = 30;
                    mouse.data1_.wheelX_ = -1;
                    mouse.data1_.wheelY_ = 30;
                    mouse.data1_.rightButton_ = true;
                    mouse.data1_.button4_ = true;
                    mouse.data1_.keepRect_ = true;
                    mouse.data1_.rangeMove_ = true;
                    mouse.pos_.posX_ = 8192;
                    mouse.pos_.posY_ = -1;
                    // Codes fingerprints every function of the page before saving, so the reload
                    // can be compared function by function and in order.
                    var codes = page.function_.Select(Codes).ToList();
                    // Every assignment's name is a key of the iconize table.
                    Assert.All(page.function_, f => Assert.True(DataRoot.Iconize(f.assign_.ToString(), out _), f.assign_.ToString()));

                    // Combination is written by name: two buttons, the shift button with a Shift
                    // prefix, and the page number.
                    var saved = app.SaveData().Descendants("Function").ToArray();
                    var keyText = saved.Single(f => (string)f.Element("Assign") == "70000");
                    Assert.Equal("Button3,Button24,ShiftButton5,Page2", (string)keyText.Element("Combination"));
                    Assert.Equal("60000,50", (string)keyText.Element("Time"));
                    // The function at c011 is not touched in this test, so its Func, Data1 and
                    // Time are saved as zeros.
                    var cleared = saved.Single(f => (string)f.Element("Assign") == "c011");
                    Assert.Equal(new[] { "0", "0,0,0,0", "0,0" }, new[] { (string)cleared.Element("Func"), (string)cleared.Element("Data1"), (string)cleared.Element("Time") });

                    // Reload replaces the data, so the page is fetched anew from app.Data instead
                    // of using the old reference.
                    app.MenuItem("Reload").PerformClick();
                    var reloaded = app.Data.profile_.Single(p => p.name_ == "P1").page_[0];
                    Assert.Equal(codes, reloaded.function_.Select(Codes).ToList());
                    // An untouched function's fingerprint is all zeros with an empty label.
                    Assert.Equal("c011:0,0,0,0,0,0,0,0,", Codes(reloaded.FindFunction(0xC011)));
                    mouse = reloaded.FindFunction(0xD243);
                    // Signed values such as -30 and -1 must survive the packed code and come back
                    // negative.
                    Assert.Equal(new long[] { -30, 30, -1, 30 }, new[] { mouse.data1_.spdX_, mouse.data1_.spdY_, mouse.data1_.wheelX_, mouse.data1_.wheelY_ });
                    Assert.Equal(new[] { false, false, true, true, false, true, true },
                        new[] { mouse.data1_.leftButton_, mouse.data1_.middleButton_, mouse.data1_.rightButton_, mouse.data1_.button4_, mouse.data1_.button5_, mouse.data1_.keepRect_, mouse.data1_.rangeMove_ });
                    // The mouse node is not selected, so its text has no asterisk; the key
                    // function is selected first and so its text has one.
                    Assert.Equal("[AXSPOV1][DIRUP]=[Mouse][Mag]4[Absolute](8192,-1)[MouseButtonR][MouseButton4][Inside][Range]X-Y+ [Wheel](-1,30)  [Duty]",
                        mouse.GetNode().Text);
                    Assert.Equal("*[BTN07]=[Keyboard][Wait]60000 [Sound][Clicks]A Esc  Enter [Level][Combi][BTN03] [Clicks][Change][Sound][BTN05] [Combi][BTN24] F1 [FinallyLock]",
                        Select(app, reloaded, 0x70000).GetNode().Text);
                }
            });
        }

        /// <summary>
        /// Joins the raw codes of one function in lower-case hex, with launch_ in decimal and
        /// label_ as text, so comparing two lists of these strings compares every saved field at
        /// once.
        /// </summary>
        static string Codes(DataFunction f)
        {
            return $"{f.assign_.raw_:x}:{f.func_.raw_:x},{f.cmb_.raw_:x},{f.data1_.raw_:x},{f.data2_.raw_:x},{f.data3_.raw_:x},{f.pos_.raw_:x},{f.launch_},{f.time_.raw_:x},{f.label_}";
        }

        /// <summary>
        /// Selects the function's node in the tree, as a click does.
        /// </summary>
        static DataFunction Select(App app, DataPage page, uint assign)
        {
            var function = page.FindFunction(assign);
            // Setting SelectedNode raises the tree's selection events as a click would; the pump
            // lets the editor load the function before the caller reads the controls.
            app.Find<TreeView>("treeViewMain").SelectedNode = function.GetNode();
            App.Pump(() => false, 100);
            return function;
        }

        /// <summary>
        /// Presses a real key in the box. App.Pump handles messages with DoEvents, which in Mono
        /// skips the key preprocessing of Application.Run (PreviewKeyDown, ProcessDialogKey);
        /// KeyLoop does it the way Application.Run does.
        /// </summary>
        static void Press(App app, TextBox box, string key)
        {
            // The filter is added first and removed in finally, so a press that throws never
            // leaves it on for later tests.
            var loop = new KeyLoop();
            Application.AddMessageFilter(loop);
            try
            {
                // The window is activated and messages pumped until the box is focused, so the key
                // is meant for this box.
                app.Activate();
                box.Focus();
                App.Pump(() => box.Focused);
                // Without a window manager the keys go to the window under the pointer. The X
                // server releases the key when xdotool ends, so it stays alive meanwhile.
                var at = box.PointToScreen(new Point(box.Width / 2, box.Height / 2));
                // For a box centred at screen point (400,300) and key "a" the arguments read
                // "mousemove 400 300 keydown a sleep 0.3 keyup a".
                using (var xdotool = Process.Start("xdotool", "mousemove " + at.X + " " + at.Y + " keydown " + key + " sleep 0.3 keyup " + key))
                {
                    // Messages are pumped while xdotool runs so the key messages are handled as
                    // they arrive.
                    App.Pump(() => xdotool.HasExited);
                }
                // A last pump handles messages still queued after key up.
                App.Pump(() => false, 100);
            }
            finally
            {
                Application.RemoveMessageFilter(loop);
            }
        }

        /// <summary>
        /// Passes keyboard messages to the target control's PreProcessControlMessage, the way the
        /// Application.Run loop does, so PreviewKeyDown and dialog-key handling reach the box.
        /// </summary>
        sealed class KeyLoop : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // Only the Win32 keyboard messages 0x100 to 0x106 (key down and up, char, system
                // key down and up, system char) are handled; 0x103, the dead-character message,
                // and all others pass on untouched.
                if (m.Msg < 0x100 || m.Msg > 0x106 || m.Msg == 0x103) return false;
                var control = Control.FromHandle(m.HWnd);
                // Returning true stops the message from being dispatched, so that happens only
                // when the control reports it fully handled; a handle with no control lets it
                // through.
                return control != null && control.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed;
            }
        }
    }
}
