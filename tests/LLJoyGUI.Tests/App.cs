using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LLJoyGUI.Tests
{
    /// <summary>
    /// Starts the real program window, with the runtime stand-in, in a fresh temporary user
    /// folder, on one UI thread that every test shares. Message boxes are answered with the next
    /// entry of Answers (else their first button) and their texts kept in Messages; other modal
    /// windows go to OnDialog.
    /// </summary>
    public sealed class App : IDisposable
    {
        public const string Pads = "Pad A|{GUID-A}|1;Pad B|{GUID-B}|0";
        static readonly string root_ = Path.Combine(Path.GetTempPath(), "lljoy-tests-" + Process.GetCurrentProcess().Id);
        static int count_;
        static readonly BlockingCollection<Action> queue_ = new BlockingCollection<Action>();

        public readonly string Folder;
        public readonly string InputPath;
        public readonly string LogPath;
        public LLJoyForm Form;
        public readonly Queue<string> Answers = new Queue<string>();
        public readonly List<string> Messages = new List<string>();
        public Func<Form, bool> OnDialog;
        readonly System.Windows.Forms.Timer timer_ = new System.Windows.Forms.Timer { Interval = 50 };

        static App()
        {
            var thread = new Thread(() =>
            {
                // Errors inside the window's events go to the program's own error box, as Program.Main sets up.
                Application.ThreadException += (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler),
                    typeof(LLJoyForm).Assembly.GetType("LLJoyGUI.Program").GetMethod("UnhandledException", BindingFlags.NonPublic | BindingFlags.Static));
                foreach (var action in queue_.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs the test body on the UI thread and passes its failure on.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                queue_.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// A new user folder (seeded by seed, if given) and the stand-in's settings. The window is
        /// started unless start is false.
        /// </summary>
        public App(string pads = Pads, bool start = true, Action<App> seed = null)
        {
            Folder = Path.Combine(root_, (++count_).ToString());
            Directory.CreateDirectory(Folder);
            InputPath = Path.Combine(Folder, "input.txt");
            LogPath = Path.Combine(Folder, "runtime.log");
            File.WriteAllText(InputPath, "");
            Environment.SetEnvironmentVariable("HOME", Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Folder, "data"));
            Environment.SetEnvironmentVariable("LLJOYRUN_JOYSTICKS", pads);
            Environment.SetEnvironmentVariable("LLJOYRUN_INPUT", InputPath);
            Environment.SetEnvironmentVariable("LLJOYRUN_LOG", LogPath);
            // The data tree's text resource and the default profile are static; a new user
            // folder needs them afresh.
            DataRoot.resource_ = null;
            DataRoot.defaultProfile_ = "";
            timer_.Tick += (s, e) => AnswerDialogs();
            timer_.Start();
            seed?.Invoke(this);
            if (start) Start();
        }

        public string UserFolder => Path.Combine(Folder, "config", "LLJoy");
        public string IniPath => Path.Combine(UserFolder, "LLJoy.ini");
        public string DataPath => Path.Combine(UserFolder, "LLJoyData.xml");

        /// <summary>
        /// Creates and shows the main window as Program.Main does, until its start has ended.
        /// </summary>
        public void Start()
        {
            Form = new LLJoyForm();
            Form.Show();
            Pump(() => Form.IsDisposed || Status.Length > 0 && !Status.StartsWith("Initializing"));
            Pump(() => false, 300);
        }

        /// <summary>
        /// Exits through File > Exit Application.
        /// </summary>
        public void Exit()
        {
            if (Form != null && !Form.IsDisposed) MenuItem("Exit").PerformClick();
            Pump(() => Form.IsDisposed);
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed) Exit();
            timer_.Stop();
            timer_.Dispose();
        }

        /// <summary>
        /// Handles window messages until done is true or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Appends a line to the stand-in's input file and waits for the window to take it.
        /// </summary>
        public void Input(string line)
        {
            Activate();
            Pump(() => false, 200);
            File.AppendAllText(InputPath, line + "\n");
            Pump(() => false, 600);
        }

        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Makes the window the active one as a window manager would (Xvfb runs none, so the
        /// window is never activated and the program never tells the runtime to report input): a
        /// window manager names the active window in the root's _NET_ACTIVE_WINDOW, and Mono
        /// answers that with WM_ACTIVATE.
        /// </summary>
        public void Activate()
        {
            const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
            var window = hwnd.GetMethod("ObjectFromHandle", any).Invoke(null, new object[] { Form.Handle });
            IntPtr whole = (IntPtr)hwnd.GetField("whole_window", any).GetValue(window);
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33 /* XA_WINDOW */, 32, 0, ref whole, 1);
            XCloseDisplay(display);
            Pump(() => false, 300);
        }

        public string Status => Find<TextBox>("textBoxStatus").Text;

        public string Log => File.Exists(LogPath) ? File.ReadAllText(LogPath) : "";

        /// <summary>
        /// A control of the window, or of another open form, by its designer name.
        /// </summary>
        public T Find<T>(string name, Control parent = null) where T : Control
        {
            var found = (parent ?? Form).Controls.Find(name, true).OfType<T>().FirstOrDefault();
            Assert(found != null, "no control " + name);
            return found;
        }

        /// <summary>
        /// The main menu item whose Tag names its kind (Save, Reload, Exit, DisableLLJoy, ...).
        /// </summary>
        public ToolStripMenuItem MenuItem(string kind)
        {
            var strip = Find<MenuStrip>("menuStrip");
            var item = All(strip.Items).FirstOrDefault(i => i.Tag != null && i.Tag.ToString() == kind);
            Assert(item != null, "no menu item " + kind);
            return item;
        }

        public static IEnumerable<ToolStripMenuItem> All(ToolStripItemCollection items)
        {
            foreach (var item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (var sub in All(item.DropDownItems)) yield return sub;
            }
        }

        /// <summary>
        /// A private field of the program's object.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public DataRoot Data => Form.data_;

        /// <summary>
        /// Adds a profile as a user does: its name in the Profile tab's combo, then Add.
        /// </summary>
        public DataProfile AddProfile(string name)
        {
            Find<ComboBox>("comboBoxProfile").Text = name;
            Find<Button>("buttonProfileAddProfile").PerformClick();
            Pump(() => false, 100);
            return Data.profile_.FirstOrDefault(p => p.name_ == name);
        }

        /// <summary>
        /// File > Save Profile, then the data file as saved.
        /// </summary>
        public XDocument SaveData()
        {
            MenuItem("Save").PerformClick();
            Pump(() => false, 100);
            return XDocument.Load(DataPath);
        }

        public static void Assert(bool condition, string message)
        {
            if (!condition) throw new Exception(message);
        }

        /// <summary>
        /// Answers a file dialog with path, as a user typing the name and pressing Open or Save.
        /// </summary>
        public static bool AnswerFileDialog(Form dialog, string path)
        {
            var owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog) as FileDialog;
            if (owner == null) return false;
            Field<ComboBox>(owner, "fileNameComboBox").Text = path;
            Field<Button>(owner, "openSaveButton").PerformClick();
            return true;
        }

        void AnswerDialogs()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form == Form || !form.Visible) continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Field<string>(form, "msgbox_text"));
                    var buttons = Field<Button[]>(form, "buttons").Where(b => b != null).ToList();
                    string answer = Answers.Count > 0 ? Answers.Dequeue() : null;
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer) ?? buttons[0]).PerformClick();
                }
                else if (OnDialog != null && form.Modal && OnDialog(form))
                {
                    OnDialog = null;
                }
            }
        }
    }
}
