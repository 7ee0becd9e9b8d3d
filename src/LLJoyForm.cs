/*
 * Main window of the controller. It loads saved data into the tree, starts the native runtime
 * through Wrapper, and registers static callbacks through which the runtime reports input state
 * and events. It keeps the selected profile, page, process, joystick and function in fields that
 * the tab pages read and set. Each callback posts its work to the UI thread with BeginInvoke
 * through the static form_, and the input callbacks highlight matching function nodes in the tree.
 * Tree clicks drive the tabs through OnTreeNode, while DisableTreeEvent and EnableTreeEvent
 * suspend tree handling and redraw during code-driven changes. Closing the window only hides it
 * unless exit_ is set.
 */
namespace LLJoyGUI {
	using System;
	using System.IO;
	using System.Threading;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Reflection;
	using System.Diagnostics;
	using System.Linq;
	using Microsoft.Win32;
	using LLJoyGUI.Properties;
	using System.Security.Principal;

	public partial class LLJoyForm : Form {
		/// <summary/>
		public static LLJoyForm form_ = null;
		/// <summary/>
		public DataRoot			data_			= null;

		/// <summary/>
		private Color			bgColor_;
		/// <summary/>
		public AxisButton		axisBtn_			= null;
		/// <summary/>
		public UserControl		page_				= null;
		/// <summary/>
		public bool				loaded_				= false;
		/// <summary/>
		public string			language_			= null;
		/// <summary/>
		public LLJResource		resource_			= null;

		/// <summary>
		/// True while a status message is being blinked or timed out by OnTimerTick. DisplayStatus
		/// sets it, and the timer clears it when it erases the text.
		/// </summary>
		private bool			displayiedStatus_	= true;
		/// <summary>
		/// Timer ticks since the last DisplayStatus. It is compared with twice blinkTimes_ and
		/// twice clearTimes_, because each blink takes two ticks, one in each colour.
		/// </summary>
		private int				displayiedTimes_	= 0;
		private Color			statusBgColor_;
		/// <summary>
		/// Background for the coloured half of each blink, chosen by DisplayStatus from the status
		/// kind; the value emptyBackColor_ means no blinking.
		/// </summary>
		private Color			statusBlinkColor_;

		private const string	secLLJ_				= "LLJoy";
		private const string	keyLang_			= "Language";
		private const string	keyLangDef_			= "English";
		private const string	extLang_			= ".rtx";
		/// <summary>
		/// key_, label_ and message_ name the resource sections passed to SetLanguageSection in the
		/// constructor.
		/// </summary>
		private const string	key_				= "Key";
		private const string	message_			= "Message";
		private const string	label_				= "Form.Label";

		/// <summary>
		/// Last size the window had in the normal state. OnFormResize updates it only when the
		/// window is neither minimized nor maximized, so a maximize keeps the size to restore, and
		/// OnFormClosed and Minimize store it.
		/// </summary>
		private int				windowWidth_		= 910;
		private int				windowHeight_		= 710;

		/// <summary>
		/// Option flags shown as check marks in both the menu bar and the tray menu; each has its
		/// own toggle method.
		/// </summary>
		private bool			startMinimize_		= false;
		/// <summary>
		/// These two are not read from settings, so every run starts with both false.
		/// </summary>
		private bool			disableLLJoy_		= false;
		private bool			disableWatching_	= false;
		private bool			enableProfileSound_	= false;
		/// <summary>
		/// Whether the window counts as shown. The input callbacks drop their updates while it is
		/// false; Minimize and a minimized start clear it, and ShowMainForm and activation set it.
		/// </summary>
		private bool			show_				= false;
		private bool			windowMaximized_	= false;
		/// <summary>
		/// Current selections. Each Set method changes the object and its tree index together and
		/// bolds its node, and the tabs read them through the matching Get methods.
		/// </summary>
		private DataProfile		dataProfile_		= null;
		private DataPage		dataPage_			= null;
		private DataJoystick	dataJoystick_		= null;
		private DataProcess		dataProcess_		= null;
		private DataFunction	dataFunction_		= null;
		/// <summary>
		/// True when copyCutObj_ is the cut object itself, false when it is a copy.
		/// </summary>
		private bool			copyCut_			= false;
		/// <summary>
		/// One-slot clipboard holding a DataPage or a DataFunction, or null when empty.
		/// </summary>
		private object			copyCutObj_			= null;
		/// <summary>
		/// Set in OnFormShown when the saved data carry a code different from the runtime's; it
		/// makes the evaluation and registration checks report expired with zero days left.
		/// </summary>
		private bool			deleteLicense_		= false;
		/// <summary>
		/// While false, OnFormClosing cancels the close and hides the window. Every exit path sets
		/// it to true before calling Close.
		/// </summary>
		private bool			exit_				= false;
		/// <summary>
		/// Tree indexes paired with the selections, with -1 meaning none. A Set method returns
		/// early only when both the object and the index are unchanged.
		/// </summary>
		private int				selectProfile_		= -1;
		private int				selectPage_			= -1;
		private int				selectJoystick_		= -1;
		private int				selectProcess_		= -1;
		private int				selectFunction_		= -1;

		private ContextMenuStrip			profileContextMenuStrip_	= null;
		private ContextMenuStrip			pageContextMenuStrip_		= null;
		private ContextMenuStrip			processContextMenuStrip_	= null;
		private ContextMenuStrip			functionContextMenuStrip_	= null;
		private ContextMenuStrip			joystickContextMenuStrip_	= null;
		/// <summary>
		/// Guards tree event handling. DisableTreeEvent and EnableTreeEvent call BeginUpdate and
		/// EndUpdate only when the semaphore's Disable or Enable returns true, and the handlers
		/// test IsEnable so they ignore events raised by the form's own tree changes.
		/// </summary>
		private SemaphoreEnabler			treeEventSemaphore_			= new SemaphoreEnabler();
		private SemaphoreEnabler			tabPageSemaphore_			= new SemaphoreEnabler();

		/// <summary>
		/// Whether the animation label is used. It is loaded from settings, turned off when the Bye
		/// animation finishes, and turned on again by GetOutJoyner.
		/// </summary>
		private bool						displayAnimation_			= true;
		/// <summary>
		/// Becomes true when the first Happy animation finishes; until then the save, status and
		/// wake-up animations are not started.
		/// </summary>
		private bool						initialAnimation_			= false;
		/// <summary>
		/// Horizontal gap from the label's left edge to the status box's left edge, measured in the
		/// constructor. GetOutJoyner uses it to shrink the box back when the label returns; with
		/// the designer positions it is 38 - 8 = 30 pixels.
		/// </summary>
		private int							animationIconBlank_			= -1;

		/// <summary/>
		public List<UInt32>					coloredXYZRotList_ = null;
		/// <summary/>
		public List<UInt32>					coloredPairList_ = null;
		/// <summary/>
		public List<UInt32>					coloredSliderTriggerList_ = null;
		/// <summary/>
		public List<UInt32>					coloredPovList_ = null;
		/// <summary/>
		public List<UInt32>					coloredButtonList_ = null;

		/// <summary>
		/// Node under the pointer at mouse down; OnTreeMouseUp acts only when the button is
		/// released over the same node.
		/// </summary>
		private TreeNode					mouseDown_					= null;
		private bool						updateMenu_					= false;
		/// <summary>
		/// These menu items are kept so OnTreeMouseUp can enable or disable them for the clicked
		/// node.
		/// </summary>
		private ToolStripMenuItem			pastePageItem_				= null;
		private ToolStripMenuItem			insertFunctionItem_			= null;
		private ToolStripMenuItem			pasteFunctionItem_			= null;
		/// <summary>
		/// Set when OnTreeKeyDown ran a shortcut, so that OnTreeKeyPress marks the matching
		/// character as handled.
		/// </summary>
		private bool						effectKey_					= false;
		/// <summary>
		/// Created once with the form and refilled by CreateIconMenu on each call.
		/// </summary>
		private ContextMenuStrip			iconContextMenuStrip_		= new ContextMenuStrip();
		private bool						updateIcon_					= false;
		/// <summary>
		/// The current import dialog, disposed before the next one is created.
		/// </summary>
		private ImportForm					importForm_					= null;

		// ////////////////////////////////////////////////////////////////////////////
		private static Wrapper.OnStatus			onStatus_					= new Wrapper.OnStatus(OnStatus);
		/// <summary>
		/// Like onStatus_, each delegate lives in a static field for the whole process, so the
		/// garbage collector does not collect it while native code holds a pointer to it.
		/// </summary>
		private static Wrapper.OnReport			onReport_					= new Wrapper.OnReport(OnReport);
		private static Wrapper.OnXYZRot			onXYZRot_					= new Wrapper.OnXYZRot(OnXYZRot);
		private static Wrapper.OnPair				onPair_						= new Wrapper.OnPair(OnPair);
		private static Wrapper.OnSliderTrigger		onSliderTrigger_			= new Wrapper.OnSliderTrigger(OnSliderTrigger);
		private static Wrapper.OnPov				onPov_						= new Wrapper.OnPov(OnPov);
		private static Wrapper.OnButton			onButton_					= new Wrapper.OnButton(OnButton);
		private static Wrapper.OnProfilePage		onProfilePage_				= new Wrapper.OnProfilePage(OnProfilePage);
		private static Wrapper.OnAction			onAction_					= new Wrapper.OnAction(OnAction);
		private static Wrapper.OnLaunch			onLaunch_					= new Wrapper.OnLaunch(OnLaunch);
		private static Wrapper.OnDeviceChange		onDeviceChange_				= new Wrapper.OnDeviceChange(OnDeviceChange);

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public LLJoyForm() {
			// InitializeComponent must run first, because everything below uses the
			// designer-created controls.
			InitializeComponent();
			form_ = this;
			axisBtn_ = new AxisButton();

			resource_ = new LLJResource();
			resource_.SetLanguageSection(key_, label_, message_);

			bool maximized;
			// Restores the saved size and maximized state. The size is applied even when
			// maximized, so it is the size the window returns to later.
			resource_.GetWindowSize(out windowWidth_, out windowHeight_, out maximized);
			form_.Size = new Size(windowWidth_, windowHeight_);
			if (maximized) {
				windowMaximized_ = true;
				form_.WindowState = FormWindowState.Maximized;
			} else {
				windowMaximized_ = false;
				form_.WindowState = FormWindowState.Normal;
			}

			// If loading fails, a new empty DataRoot is used and loaded_ stays false, which makes
			// OnFormShown save the new data at once.
			data_ = DataRoot.LoadData(resource_.userDataPath_);
			if (data_ == null) { data_ = new DataRoot(); } else { loaded_ = true; }

			// Each tab receives the form before anything is shown.
			pageProfile.OnInit(this);
			pageKey.OnInit(this);
			pageMouse.OnInit(this);
			pageGesture.OnInit(this);
			pageAdjust.OnInit(this);

			// With gestures disabled, the gesture tab is removed from the tab control, but
			// pageGesture still exists and is still called elsewhere.
			if (resource_.GetGestureEnable() == false) {
				pageGesture.Visible = false;
				for(int i = 0; i < tabControl.Controls.Count; i++) {
					if (tabControl.Controls[i] == tabPageGesture) {
						tabControl.TabPages.RemoveAt(i);
					}
				}
			}

			resource_.GetLabel(tabPageProfile);
			resource_.GetLabel(tabPageKey);
			resource_.GetLabel(tabPageMouse);
			resource_.GetLabel(tabPageGesture);
			resource_.GetLabel(tabPageAdjust);

			textBoxStatus.ReadOnly = true;
			textBoxStatus.ForeColor = resource_.emptyForeColor_;
			textBoxStatus.BackColor = resource_.emptyBackColor_;
			notifyIcon.Text = resource_.GetLabel("notifyIcon", "LLJoyTaskTrayController");
			startMinimize_ = resource_.GetStartMinimize();
			displayAnimation_ = resource_.GetComeHereJoyner();

			// Both handlers added here are removed in OnFormClosed; SystemEvents is static and
			// would otherwise keep a reference to the form.
			SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(OnPowerModeChanged);
			AnimationlabelJoyner.FinishedAnimation += new FinishedAnimationEventHandler(OnFinishedAnimation);
			// Measured once, while the label and status box are still at their designer positions.
			animationIconBlank_ = textBoxStatus.Bounds.X - AnimationlabelJoyner.Bounds.X;
			Wrapper.Log("start");
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void inportProfileToolStripMenuItem_Click(object sender, System.EventArgs e) {
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void radioButton9_CheckedChanged(object sender, System.EventArgs e) {
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnFormLoad(System.Object sender, System.EventArgs e) {

		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		private void ErrorExit(string text) {
			// Used when startup cannot continue: it shows and logs the message, then closes for
			// real by setting exit_ first.
			MessageBox.Show(text, resource_.GetMessage("Form.ErrorCaption", "LLJoy Error"));
			Wrapper.Log(text);
			exit_ = true;
			Close();
		}

		private void OnFormShown(System.Object sender, System.EventArgs e) {
			// The tree's default colour is captured before any node is highlighted, so ColoredTree
			// can restore it.
			bgColor_ = treeViewMain.BackColor;
			// The status box's starting background is stored as well.
			statusBgColor_ = textBoxStatus.BackColor;
			// Input to the form is blocked until initialization ends. Both outcomes of LoadDataSub
			// re-enable it, and a failure to start the runtime closes the form instead.
			this.Enabled = false;
			textBoxStatus.Text = resource_.GetMessage("Form.Initializing", "Initializing...");
			// The timer drives the status blink. Its interval comes from blinkSpan_, and each tick
			// is half a blink.
			timer.Interval = resource_.blinkSpan_;
			timer.Enabled = true;

			// Startup is refused when the lower-cased name of the parent process fails
			// Wrapper.CheckParentProcess. If there is no parent process at all, startup continues
			// and the log notes a possible self-restart.
			Process parentProcess = Process.GetCurrentProcess().GetParentProcess();
			if (parentProcess != null) {
				string parent = parentProcess.ProcessName;
				if (!parent.IsEmpty()) {
					parent = parent.ToLower();
					if (!Wrapper.CheckParentProcess(parent)) {
						string text = resource_.GetMessage("Form.NotPermit", "Cannot boot by this process: ");
						text += parentProcess.ProcessName;
						ErrorExit(text);
						return;
					} else {
						Wrapper.Log("bootby: " + parent);
					}
				}
			} else {
				Wrapper.Log("bootby: maybe restart by myself");
			}

			// Every callback is registered before the runtime starts, and OnFormClosed sets each
			// one back to null.
			Wrapper.SetCBOnReport(onReport_);
			Wrapper.SetCBOnStatus(onStatus_);
			Wrapper.SetCBOnDeviceChange(onDeviceChange_);
			Wrapper.SetCBOnXYZRot(onXYZRot_);
			Wrapper.SetCBOnPair(onPair_);
			Wrapper.SetCBOnSliderTrigger(onSliderTrigger_);
			Wrapper.SetCBOnPov(onPov_);
			Wrapper.SetCBOnButton(onButton_);
			Wrapper.SetCBOnProfilePage(onProfilePage_);
			Wrapper.SetCBOnAction(onAction_);
			Wrapper.SetCBOnLaunch(onLaunch_);

			// Everything below needs the runtime; if BeginLLJ fails, the form closes through
			// ErrorExit.
			if(Wrapper.BeginLLJ()) {
				DisableTreeEvent();

				// The runtime receives this window's handle and is switched on before the
				// joysticks are scanned.
				Wrapper.SetMainHWND(this.Handle);
				Wrapper.ControlLLJ(true);
				InitJoystick();

				tabControl.SelectedIndex = 0;

				// Saved data with a nonzero MakeCode_ that differs from the runtime's key code set
				// deleteLicense_, unless the license is unlimited. New data are saved at once, and
				// SaveData fills MakeCode_ on that first save.
				if (loaded_) {
					if (!Wrapper.GetUnlimitedLicense() && (data_.MakeCode_ != 0) && Wrapper.GetKeyCode() != data_.MakeCode_) {
						Wrapper.Log("unmatched save data, makecode=" + data_.MakeCode_.ToString());
						deleteLicense_ = true;
					}
				} else {
					SaveData();
				}

				enableProfileSound_ = resource_.GetPlayProfileSound();
				Wrapper.ControlProfileSound(enableProfileSound_);

				// The menus are built after the settings and the runtime state are read, so their
				// first check marks match.
				CreateMainMenu();
				CreateTreeMenu();

				// On success, the pages of other profiles are reduced to placeholder nodes and the
				// form is enabled. The window then either stays hidden with a tray balloon or is
				// shown with the Happy animation.
				if (LoadDataSub()) {
					DataProfile profile = GetSelectedProfileData();
					CleanTreeByDummy(profile);
					this.Enabled = true;
					DisplayStatus(resource_.GetMessage("Form.Initialized", "Initialized successfully."), Status.Normal);

					// A minimized start hides the form and sets show_ to false, so the input
					// callbacks skip their updates until the window is shown.
					if (startMinimize_ == true) {
						show_ = false;
						form_.Hide();
						notifyIcon.BalloonTipTitle = resource_.GetLabel("IconMinimizeStartTitle", "LLJoy Minimize Started");
						if (profile != null) {
							notifyIcon.BalloonTipText =
								resource_.GetMessage("Icon.MinimzeStartMessage", "LLJoy Started successfly") + "\r\n" +
								resource_.GetLabel("IconProfileName", "Profile: ") + profile.name_;
						} else {
							notifyIcon.BalloonTipText =
								resource_.GetMessage("Icon.MinimzeStartMessage", "LLJoy Started successfly");
						}
						notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
						// The argument is the balloon timeout in milliseconds.
						notifyIcon.ShowBalloonTip(5000);
					} else {
						ShowMainForm();
						if (displayAnimation_) {
							AnimationlabelJoyner.AnimatonStart(AnimationKind.Happy);
						}
					}

					// MainCheckNotEvalExpired returns false when the runtime reports expiry or
					// deleteLicense_ is set; the shareware notice is shown in that case.
					if (MainCheckNotEvalExpired() == false) {
						MessageBox.Show(
							resource_.TransformMessage(
								resource_.GetMessage("Form.Exipred", "This software is a shareware.|If will you continue to use this software, please purchase license.")),
							resource_.GetLabel("Form.SharewareCaption", "This is a shareware."));
					}

				} else {
					this.Enabled = true;
					DisplayStatus(resource_.GetMessage("Form.NotFoundInitialProfile", "Not found initial profile"), Status.Warning);
					ShowMainForm();
				}
				// Balances the DisableTreeEvent at the start of this branch.
				EnableTreeEvent();

			} else {
				ErrorExit(resource_.GetMessage("Form.NotStartRuntime", "Cannot start LLJoy Runtime"));
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		private void SaveData() {
			// The walking animation plays only after the opening animation has finished.
			if (displayAnimation_ && initialAnimation_) {
				AnimationlabelJoyner.AnimatonStart(AnimationKind.Walking);
			}

			DateTime today = DateTime.Today;
			// The date is stored as year/month/day without zero padding, taken from
			// DateTime.Today.
			data_.SaveDate_ = today.Year.ToString() + "/" + today.Month.ToString() + "/" + today.Day.ToString();

			Assembly myAssembly = Assembly.GetExecutingAssembly();
			data_.SaveVersion_ = myAssembly.GetName().Version.ToString();

			// MakeCode_ is set once, on the first save, to the runtime's key code; OnFormShown
			// compares it with the runtime on later starts.
			if (data_.MakeCode_ == 0) {
				data_.MakeCode_ = Wrapper.GetKeyCode();
			}

			if (data_.SaveData(resource_.userDataPath_)) {
				DisplayStatus(resource_.GetMessage("Form.Saved", "Save Data Successfully"));
			} else {
				DisplayStatus(resource_.GetMessage("Form.NotSave", "cannot save data"), Status.Error);
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private bool LoadDataSub() {
			// Adds the data's nodes to the tree, clears every selection, has the data produce
			// their output, then picks and applies the initial profile. It rebuilds the process
			// icons and the tray menu, tells each tab, and leaves the profile tab shown. Returns
			// false if the output fails or the initial profile cannot be set.
			data_.AddViewNode(treeViewMain);
			DisableTreeEvent();
			treeViewMain.ShowNodeToolTips = true;

			// Clearing the selections makes each Set method see a change, so the new selection is
			// applied in full.
			dataProfile_ = null;
			dataPage_ = null;
			dataProcess_ = null;
			dataFunction_ = null;
			dataJoystick_ = null;
			selectProfile_ = -1;
			selectPage_ = -1;
			selectProcess_ = -1;
			selectFunction_ = -1;
			selectJoystick_ = -1;

			// Each early return re-enables tree events to balance the DisableTreeEvent above.
			if (data_.InitialOutData() == false) {
				EnableTreeEvent();
				return false;
			}

			// 初期プロファイルを探す
			// デフォルトが登録されてかつ存在すればそれを使う
			DataProfile initialProfile = data_.GetDefaultProfile();

			// Without a default, the profile named by resource_.GetLastProfile is used, and
			// otherwise the first profile. With no profiles at all initialProfile stays null,
			// which does not count as a failure.
			if (initialProfile==null) {
				string lastProf = resource_.GetLastProfile();
				if (!lastProf.IsEmpty()) {
					initialProfile = data_.FindProfile(lastProf);
				}

				if ((initialProfile == null) && (data_.profile_.Count > 0)) {
					initialProfile = data_.profile_[0];
				}
			}

			if (initialProfile != null) {
				// OutProfile selects the profile and returns the runtime's answer to SetProfile;
				// false ends the load.
				if (OutProfile(initialProfile) == false) {
					EnableTreeEvent();
					return false;
				}
			}


			// Process icons are rebuilt; a process with an empty path or name gets none.
			ClearTreeIcon();
			foreach(DataProcess process in data_.process_) {
				if (process.path_.IsEmpty()) { continue; }
				if (process.name_.IsEmpty()) { continue; }
				AddTreeIcon(process.path_, process.name_);
			}

			CreateIconMenu();

			pageProfile.OnShown(initialProfile);
			pageKey.OnShown();
			pageMouse.OnShown();
			pageGesture.OnShown();
			pageAdjust.OnShown();
			tabControl.SelectedIndex = 0;

			// Everything is collapsed, then the root, the profile group, the initial profile, the
			// process group and the joystick group are expanded.
			treeViewMain.CollapseAll();
			data_.GetNode().Expand();
			data_.profNode_.GetNode().Expand();
			if (initialProfile != null) { initialProfile.GetNode().Expand(); }
			data_.procNode_.GetNode().Expand();
			data_.joyNode_.GetNode().Expand();

			// Only the profile page ends up shown.
			profileShow_ = true;
			adjustShow_ = gestureShow_ = mouseShow_ = keyShow_ = false;
			pageProfile.PageShow(profileShow_);
			pageKey.PageShow(keyShow_);
			pageMouse.PageShow(mouseShow_);
			pageGesture.PageShow(gestureShow_);
			pageAdjust.PageShow(adjustShow_);
			EnableTreeEvent();
			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool ReloadData(string path) {
			if (displayAnimation_) {
				AnimationlabelJoyner.AnimatonStart(AnimationKind.Walking);
			}
			DisableTreeEvent();
			// The current profile name is stored as the last used, so LoadDataSub picks the same
			// profile again when the new data have no default.
			if (dataProfile_ != null) { resource_.SetLastProfile(dataProfile_.name_); }

			// The file is read before anything is cleared. On a failed load the current data, tree
			// and runtime registry stay as they are, and the failure is reported.
			DataRoot data = DataRoot.LoadData(path);
			if (data == null) {
				// DataRoot.root_ is pointed back at the data in use before the method returns.
				DataRoot.root_ = data_;
				EnableTreeEvent();
				DisplayStatus(resource_.GetMessage("Form.NotReload", "Cannot reload data"), Status.Error);
				return false;
			}
			// The old root's nodes are removed from the tree before ClearAllData runs on it, and
			// the new root replaces it.
			treeViewMain.Nodes.Clear();
			if(data_ != null) { data_.ClearAllData(); }
			data_ = data;

			// If LoadDataSub fails, the form is enabled and an error shown, but the joystick steps
			// below still run.
			if (!LoadDataSub()) {
				this.Enabled = true;
				DisplayStatus(resource_.GetMessage("Form.NotReload", "Cannot reload data"), Status.Error);
			}
			InitJoystick();
			pageProfile.ChangeJoyList();
			pageAdjust.ChangeJoyList();

			// Page and joystick nodes outside the current profile and joystick are reduced to
			// placeholders again.
			CleanTreeByDummy(dataProfile_);
			
			tabControl.SelectedIndex = 0;
			DisplayStatus(resource_.GetMessage("Form.Reloaded", "Reloaded data"));
			EnableTreeEvent();
			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool OutProfile(DataProfile profile) {
			// Selects the profile in the form and returns the runtime's answer to its name; a null
			// profile gives false.
			if (profile != null) {
				SetProfileData(profile, profile.nodeIndex_);
				return Wrapper.SetProfile(profile.name_);
			}

			return false;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool PauseLLJ() {
			return Wrapper.PauseLLJ();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool ResumeLLJ() {
			return Wrapper.ResumeLLJ();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool RefindJoystick() {
			// Re-scans the joysticks. data_ re-finds them, InitJoystick matches devices to saved
			// entries, the lists in both tabs are refreshed, and the first joystick is selected,
			// or the selection cleared when none remain.
			if (displayAnimation_) {
				AnimationlabelJoyner.AnimatonStart(AnimationKind.Walking);
			}
			DisableTreeEvent();
			data_.RefindJoystick();
			InitJoystick();
			pageProfile.ChangeJoyList();
			pageAdjust.ChangeJoyList();
			if (data_.joystick_.Count > 0) {
				DataJoystick select = data_.joystick_[0];
				pageProfile.ChangeJoystick(select);
				pageAdjust.ChangeJoystick(select);
			} else {
				// Cleared directly, because SetSelectedJoystick ignores null.
				dataJoystick_ = null;
				selectJoystick_ = -1;
			}

			// Joystick nodes other than the selected one go back to placeholders, together with
			// the other profiles' pages.
			CleanTreeByDummy(dataProfile_);

			EnableTreeEvent();
			DisplayStatus(resource_.GetMessage("Form.Refinded", "Update and Reconnecting Joysticks"));
			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnFormClosed(System.Object sender, FormClosedEventArgs e) {
			// Stores the last normal size and the maximized state.
			resource_.SetWindowSize(windowWidth_, windowHeight_, windowMaximized_);

			// The callbacks are unregistered and form_ set to null before the runtime is stopped;
			// the static handlers test form_ and do nothing once it is null.
			Wrapper.SetCBOnReport(null);
			Wrapper.SetCBOnStatus(null);
			Wrapper.SetCBOnDeviceChange(null);
			Wrapper.SetCBOnXYZRot(null);
			Wrapper.SetCBOnPair(null);
			Wrapper.SetCBOnSliderTrigger(null);
			Wrapper.SetCBOnPov(null);
			Wrapper.SetCBOnButton(null);
			Wrapper.SetCBOnProfilePage(null);
			Wrapper.SetCBOnAction(null);
			Wrapper.SetCBOnLaunch(null);

			form_ = null;
			Wrapper.ControlLLJ(false);
			Wrapper.EndLLJ();
			// Removing with a new delegate instance works, because delegate equality compares the
			// target and the method.
			AnimationlabelJoyner.FinishedAnimation -= new FinishedAnimationEventHandler(OnFinishedAnimation);
			SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(OnPowerModeChanged);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e) {
			// After the system resumes from sleep, the joysticks are searched again.
			switch(e.Mode) {
			case PowerModes.Resume:
				RefindJoystick();
				break;
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTimerTick(System.Object sender, System.EventArgs e) {
			// Each tick counts half a blink. For the first 2 x blinkTimes_ ticks, odd counts show
			// the plain colours and even counts the blink colour; then plain colours hold until 2
			// x clearTimes_, when the text is erased and counting stops. For example, with
			// blinkTimes_ 3 and clearTimes_ 10, ticks 1 to 5 alternate, tick 6 onward is plain,
			// and tick 20 clears.
			if(displayiedStatus_ == true) {
				displayiedTimes_++;

				if(displayiedTimes_ >= (resource_.blinkTimes_ * 2)) {
					if(displayiedTimes_ >= (resource_.clearTimes_ * 2)) {
						textBoxStatus.Text = "";
						displayiedTimes_ = 0;
						displayiedStatus_ = false;

					} else {
						textBoxStatus.ForeColor = resource_.emptyForeColor_;
						textBoxStatus.BackColor = resource_.emptyBackColor_;
					}

				} else {
					// A status kind with no blink colour, marked by emptyBackColor_, shows plain
					// colours the whole time.
					if(statusBlinkColor_ != resource_.emptyBackColor_) {
						if((displayiedTimes_ % 2) == 1) {
							textBoxStatus.ForeColor = resource_.emptyForeColor_;
							textBoxStatus.BackColor = resource_.emptyBackColor_;
						} else {
							textBoxStatus.ForeColor = resource_.blinkForeColor_;
							textBoxStatus.BackColor = statusBlinkColor_;
						}
					} else {
						textBoxStatus.ForeColor = resource_.emptyForeColor_;
						textBoxStatus.BackColor = resource_.emptyBackColor_;
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ShowMainForm() {
			show_ = true;
			form_.Show();
			// The stored maximized state is restored after Show.
			form_.WindowState = (windowMaximized_ == true) ? FormWindowState.Maximized : FormWindowState.Normal;
			form_.Activate();
			// Setting TopMost to true and back to false brings the window to the front without
			// leaving it always on top.
			form_.TopMost = true;
			form_.TopMost = false;
			// With the animation off, the label is hidden and the status box is widened leftwards
			// to the label's X with its right edge kept. With the designer layout, X 38 and width
			// 851 become X 8 and width 881, and a repeated call gives the same bounds because the
			// label does not move.
			if (displayAnimation_ == false) {
				AnimationlabelJoyner.Visible = false;
				int right = textBoxStatus.Bounds.X + textBoxStatus.Bounds.Width;
				int left = AnimationlabelJoyner.Bounds.X;
				textBoxStatus.Bounds = new Rectangle(
					left,
					textBoxStatus.Bounds.Top,
					right - left,
					textBoxStatus.Bounds.Height);
			} else {
				if (displayAnimation_ && initialAnimation_) {
					AnimationlabelJoyner.AnimatonStart(AnimationKind.Wakeup);
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		// License
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool MainCheckNotEvalExpired() {
			// The evaluation and registration checks come from the runtime, except that
			// deleteLicense_ forces expired and zero days left.
			return Wrapper.GetNotEvalExpired() && !deleteLicense_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public long MainCheckRemainEvalDays() {
			if (deleteLicense_) {
				return 0;
			} else {
				return Wrapper.GetRemainEvalDays();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool MainCheckLicensed(ref string userInformation) {
			return Wrapper.GetLicensed(ref userInformation);
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool MainCheckUnlimitedLicense() {
			return Wrapper.GetUnlimitedLicense();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool MainAcceptLicenseKey(string userInformation, string licensePath) {
			// When a key is accepted and the license is not unlimited, the new key code goes into
			// data_ and into the saved file.
			bool bRet = Wrapper.AcceptLicenseKey(userInformation, licensePath);
			if (bRet && Wrapper.GetUnlimitedLicense() == false) {
				uint keyCode = Wrapper.GetKeyCode();
				data_.MakeCode_ = keyCode;

				// The file is read again, stamped with the date, version and code, and written
				// back, so unsaved edits in data_ are not written here.
				DataRoot rt = DataRoot.LoadData(resource_.userDataPath_);
				DateTime today = DateTime.Today;
				rt.SaveDate_ = today.Year.ToString() + "/" + today.Month.ToString() + "/" + today.Day.ToString();

				Assembly myAssembly = Assembly.GetExecutingAssembly();
				rt.SaveVersion_ = myAssembly.GetName().Version.ToString();

				rt.MakeCode_ = keyCode;
				rt.SaveData(resource_.userDataPath_);
			}
			return bRet;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool MainCheckCountry() {
			return Wrapper.CheckCountry();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool MainCheckNotRegExpired() {
			return Wrapper.GetNotRegExpired() && !deleteLicense_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public long MainCheckRemainRegDays() {
			if (deleteLicense_) {
				return 0;
			} else {
				return Wrapper.GetRemainRegDays();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public UInt16 MainGetRegHeadCode() {
			return Wrapper.GetRegHeadCode();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public UInt32 MainGetLicenseCode() {
			return Wrapper.GetLicenseCode();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public UInt16 MainGetRegistCode() {
			return Wrapper.GetRegistCode();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool MainAcceptRegistKey(string registPath) {
			return Wrapper.AcceptRegistKey(registPath);
		}

		// ////////////////////////////////////////////////////////////////////////////
		// Joystick
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void InitJoystick() {
			// The runtime is paused while the joystick entries are rebuilt and resumed at the end.
			Wrapper.PauseLLJ();
			// 全てのジョイスティックにconnectedのフラグを降ろしておく
			form_.data_.joystick_.ForEach(delegate(DataJoystick joy) {
				// raw_ -1 marks an entry with no device number until a device with its GUID is
				// found below.
				joy.connected_ = false;
				joy.raw_ = -1;
			});

			// AssignIndexは0,1,2しかアサインされないはず
			int maxAssign = (form_.data_.joystick_.Count != 0) ? form_.data_.joystick_.Max(x => x.assign_) : -1;

			int deviceNumber, deviceCount;
			bool isXinput, isForceFeedback;
			string deviceName, guid;
			isXinput = isForceFeedback = false;
			deviceName = guid = "";

			// Each device the runtime lists is matched to a saved joystick by GUID. A match gets
			// the current device number and is marked connected; otherwise a new entry is added.
			for (deviceCount = Wrapper.GetJoystickCount(), deviceNumber = 0; deviceNumber < deviceCount; deviceNumber++) {
				if (Wrapper.GetJoystickInf(
							deviceNumber,
							ref isForceFeedback,
							ref isXinput,
							ref deviceName,
							ref guid) == false) {
					// A device whose information cannot be read is skipped.
					continue;
				}

				DataJoystick joystick = form_.data_.joystick_.FirstOrDefault(x => x.guid_ == guid);
				if (joystick != null) {
					joystick.raw_ = deviceNumber;
					joystick.connected_ = true;

				} else {
					// 新規アサイン
					joystick = new DataJoystick();
					joystick.raw_ = deviceNumber;
					// Each new entry takes ++maxAssign, and maxAssign is clamped to 2 afterwards.
					joystick.assign_ = ++maxAssign;
					if (2 <= maxAssign) { maxAssign = 2; }
					joystick.guid_ = guid;
					joystick.name_ = deviceName;
					joystick.connected_ = true;
					joystick.xinput_ = isXinput;
					// A new entry gets the default function and pair lists for its kind, chosen by
					// the XInput flag.
					joystick.func_ = form_.axisBtn_.GetInitialFuncList(isXinput);
					joystick.pair_ = form_.axisBtn_.GetInitialPairList(isXinput);

					form_.data_.joystick_.Add(joystick);
				}

				// If output fails for one joystick, an error is shown, but the loop carries on
				// with the next device.
				if (joystick.InitialOutJoystick() == false) {
					DisplayStatus(resource_.GetMessage("Form.NotOutJoystick", "Cannot output joystick data"), Status.Error);
				}
			}

			// After the loop the list is sorted and the joystick data updated.
			form_.data_.SortJoystick();
			form_.data_.UpdateJoystick();
			Wrapper.ResumeLLJ();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public static void OnDeviceChange() {
			// Called by the runtime. The work is posted to the UI thread with BeginInvoke, so
			// controls are touched only there.
			if (form_ != null) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					// The sleep runs inside the posted delegate, so the UI thread pauses 500 ms
					// before the re-scan.
					Thread.Sleep(500);
					form_.RefindJoystick();
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public static void OnReport([MarshalAs(UnmanagedType.LPWStr)] string text) {
			if (form_ != null) {
				form_.BeginInvoke((MethodInvoker)delegate () {
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public static void OnStatus([MarshalAs(UnmanagedType.LPWStr)] string text) {
			// Runtime status text is shown as a warning, which blinks in the warning colour.
			if (form_ != null) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					form_.DisplayStatus(text, Status.Warning);
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public static void OnProfilePage(
				[MarshalAs(UnmanagedType.LPWStr)] string profile,
				[MarshalAs(UnmanagedType.LPWStr)] string page,
				[MarshalAs(UnmanagedType.LPWStr)] string byName) {
			// The profile name, the page name and the name shown as the process are passed to
			// AutoChangeProfile on the UI thread.
			if (form_ != null) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					form_.AutoChangeProfile(profile, page, byName);
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void AutoChangeProfile(string profName, string pageName, string byProcName) {
			// Looks the profile up by exact name; an unknown name changes nothing. A different
			// profile switches profile, page and function display, and shows a tray balloon when
			// byProcName is not empty. The same profile with no current page, or a differently
			// named one, switches only the page.
			bool selectProfile = false;
			bool selectPage = false;

			DataProfile findProf = data_.profile_.FirstOrDefault(p => p.name_ == profName);
			DataPage findPage = null;
			if (findProf != null) {
				// findPage is null when the profile has no page with that name, and it is passed
				// on as it is.
				findPage = findProf.FindPage(pageName);

				if (dataProfile_ == null) {
					selectProfile = true;
				} else if (findProf.name_ != dataProfile_.name_) {
					selectProfile = true;
				} else if (dataPage_ == null) {
					selectPage = true;
				} else if (pageName != dataPage_.name_) {
					selectPage = true;
				}
			}

			// Profiles and pages are compared by name, not by object.
			if (selectProfile) {
				form_.pageProfile.ChangeProfile(findProf);
				form_.pageProfile.ChangePage(findProf, findPage);
				form_.ChangeFunction(findProf, findPage, null);
				if (!byProcName.IsEmpty()) {
					notifyIcon.BalloonTipTitle = resource_.GetLabel("IconChangeProfileTitle", "Changed Profile");
					notifyIcon.BalloonTipText =
						resource_.GetLabel("IconProfileName", "Profile: ") + findProf.name_ + "\r\n" +
						resource_.GetLabel("IconProcessName", "Process: ") + byProcName;
					notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
					notifyIcon.ShowBalloonTip(5000);
				}
			} else if (selectPage) {
				form_.pageProfile.ChangePage(findProf, findPage);
				form_.ChangeFunction(findProf, findPage, null);
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		// mainmenu
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void StartMinimize() {
			// Each option method flips its flag, applies or stores it, refreshes both menus, and
			// reports on the status line only while the window is shown.
			startMinimize_ = !startMinimize_;
			resource_.SetStartMinimize(startMinimize_);
			UpdateMainMenu();
			UpdateIconMenu();
			if (show_) {
				if (startMinimize_) {
					DisplayStatus(resource_.GetMessage("Form.Enable.StartMinimize", "Minimize Start at Next Boot"));
				} else {
					DisplayStatus(resource_.GetMessage("Form.Disable.StartMinimize", "Normal Start at Next Boot"));
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void DisableWatching() {
			disableWatching_ = !disableWatching_;
			// The runtime receives the inverse: watching is on while the flag is off.
			Wrapper.WatchProcess(!disableWatching_);
			UpdateMainMenu();
			UpdateIconMenu();
			if (show_) {
				if (disableWatching_) {
					DisplayStatus(resource_.GetMessage("Form.Disable.Watching", "Disabled Watching Process"));
				} else {
					DisplayStatus(resource_.GetMessage("Form.Enable.Watching", "Enabled Watching Process"));
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void DisableLLJoy() {
			disableLLJoy_ = !disableLLJoy_;
			// LLJoy is switched off in the runtime while the flag is true.
			Wrapper.ControlLLJ(!disableLLJoy_);
			UpdateMainMenu();
			UpdateIconMenu();
			if (show_) {
				if (disableLLJoy_) {
					DisplayStatus(resource_.GetMessage("Form.Disable.LLJoy", "Disabled LLJoy"));
				} else {
					DisplayStatus(resource_.GetMessage("Form.Enable.LLJoy", "Enabled LLJoy"));
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void EnableProfileSound() {
			enableProfileSound_ = !enableProfileSound_;
			// The sound setting is both stored in the resources and passed to the runtime.
			resource_.SetPlayProfileSound(enableProfileSound_);
			Wrapper.ControlProfileSound(enableProfileSound_);
			UpdateMainMenu();
			UpdateIconMenu();
			if (show_) {
				if (enableProfileSound_) {
					DisplayStatus(resource_.GetMessage("Form.Enable.ProfileSound", "Enabled a Changed Profile Sound"));
				} else {
					DisplayStatus(resource_.GetMessage("Form.Disable.ProfileSound", "Disabled a Changed Profile Sound"));
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ShowManual() {
			// Opens the local manual if the file exists, otherwise the online address from the
			// resources.
			string path = resource_.GetManualPath();
			if (File.Exists(path)) {
				System.Diagnostics.Process.Start(path);
			} else {
				System.Diagnostics.Process.Start(resource_.GetLabel("Form.Online.ShowManual", "http://downloads.example/files/LLJoyManualE.pdf"));
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void HowToUseLLJoy() {
			System.Diagnostics.Process.Start(resource_.GetLabel("Form.Online.HowToUseLLJoy", "http://downloads.example/lljoy_howtouse_e.html"));
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void MasteringLLJoy() {
			System.Diagnostics.Process.Start(resource_.GetLabel("Form.Online.MasteringLLJoy", "http://downloads.example/lljoy_mastering_e.html"));
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ResetLLJoy() {
			// Both menus are refreshed after the runtime reset.
			Wrapper.ResetLLJ();
			UpdateMainMenu();
			UpdateIconMenu();
			if (show_) {
				DisplayStatus(resource_.GetMessage("Form.Resetted", "Did reset LLJoy"));
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ReportError() {
			string to = "support@downloads.example";
			string subject = resource_.GetMessage("Mail.Report.Subject", "[LLJOY] ERROR REPORT");
			string body = resource_.GetMessage("Mail.Report.Body", "Thank you for your report!||Title:|OS:|What:|Where:|How:||Please attach \"C:\\Program Data\\LLJoy\\LLJoy.log\" file.");
			// Resource bodies use | as a line break. Each part is followed by CR LF, so "a||b"
			// becomes a, an empty line and b, each ending with CR LF.
			string[] lines = body.Split('|');
			body = "";
			foreach(string line in lines) {
				body += line + "\r\n";
			}

			// EscapeUriString turns the CR LF pairs into %0D%0A and spaces into %20 inside the
			// mailto URI.
			System.Diagnostics.Process.Start(Uri.EscapeUriString(string.Format("mailto:{0}?subject={1}&body={2}", to, subject, body)));
		}

		// ////////////////////////////////////////////////////////////////////////////
		// treeview
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ClearTreeIcon() {
			treeViewMain.ClearIcon();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool AddTreeIcon(string path, string name) {

			// For an existing file, its associated icon is scaled to 16 x 16 and added under name.
			// A path that does not exist gets the named "Uninstalled" icon. Returns false when no
			// icon could be made.
			Icon baseIcon = null;
			Icon appendIcon = null;
			if (File.Exists(path)) {

				try {
					baseIcon = Icon.ExtractAssociatedIcon(path);
				} catch (ArgumentException) {
					// Cannot find a icon on the file such as dll
					baseIcon = null;
				}

				if (baseIcon != null) {
					// The scaled bitmap is turned into an icon and disposed; only the icon is
					// passed to the tree.
					Bitmap bmp = baseIcon.ToBitmap().ExpandInterporation(16, 16);
					appendIcon = Icon.FromHandle(bmp.GetHicon());
					bmp.Dispose();
					if (appendIcon != null) {
						return treeViewMain.AddIcon(appendIcon, name);
					}
				}
			} else {
				baseIcon = treeViewMain.GetNamedIcon("Uninstalled");
				if (baseIcon != null) {
					return treeViewMain.AddIcon(baseIcon, name);
				}
			}
			return false;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool RemoveTreeIcon(string name) {
			return treeViewMain.RemoveIcon(name);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnFormActivated(object sender, EventArgs e) {
			// Activation marks the window as shown and turns runtime reporting on; deactivation
			// turns it off.
			show_ = true;
			Wrapper.ReportLLJ(true);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnFormDeactivated(object sender, EventArgs e) {
			Wrapper.ReportLLJ(false);
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void GetOutJoyner() {
			// When the animation is on, this plays Bye and stores the off setting, and
			// OnFinishedAnimation completes the hide. When it is off, the animation is turned back
			// on at once, the status box shrinks, the label reappears and Happy plays.
			if (displayAnimation_) {
				AnimationlabelJoyner.AnimatonStart(AnimationKind.Bye);
				resource_.SetGetOutJoyner(true);
			} else {
				displayAnimation_ = true;
				resource_.SetGetOutJoyner(false);
				UpdateMainMenu();

				// The box keeps its right edge and starts animationIconBlank_ to the right of the
				// label. With the designer layout, X 8 and width 881 become X 38 and width 851
				// again.
				int right = textBoxStatus.Bounds.X + textBoxStatus.Bounds.Width;
				int left = AnimationlabelJoyner.Bounds.X + animationIconBlank_;
				textBoxStatus.Bounds = new Rectangle(
					left,
					textBoxStatus.Bounds.Top,
					right - left,
					textBoxStatus.Bounds.Height);
				AnimationlabelJoyner.Visible = true;
				AnimationlabelJoyner.AnimatonStart(AnimationKind.Happy);
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnFinishedAnimation(object sender, AnimateEventArgs e) {
			// Happy finishing sets initialAnimation_, which allows the later animations. Bye
			// finishing hides the label, widens the status box to the label's X and refreshes the
			// menu check.
			switch (e.AnimationKind) {
			case AnimationKind.Happy:
				initialAnimation_ = true;
				break;

			case AnimationKind.Bye:
				displayAnimation_ = false;
				AnimationlabelJoyner.Visible = false;
				int right = textBoxStatus.Bounds.X + textBoxStatus.Bounds.Width;
				int left = AnimationlabelJoyner.Bounds.X;
				textBoxStatus.Bounds = new Rectangle(
					left,
					textBoxStatus.Bounds.Top,
					right - left,
					textBoxStatus.Bounds.Height);
				UpdateMainMenu();
				break;
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		// status
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void DisplayStatus(string text, Status sts = Status.Normal) {
			// Text is shown only while the form is visible, but it is logged either way. Each call
			// restarts the blink count, and the status kind chooses the blink colour and, once the
			// opening animation is done, an animation. Information and any other kind use the
			// plain colours and do not blink.
			if (form_.Visible) {
				displayiedTimes_ = 0;
				displayiedStatus_ = true;

				switch (sts) {
				case Status.Warning:
					textBoxStatus.ForeColor = resource_.blinkForeColor_;
					statusBlinkColor_ = resource_.warningColor_;
					break;

				case Status.Error:
					textBoxStatus.ForeColor = resource_.blinkForeColor_;
					statusBlinkColor_ = resource_.errorColor_;
					if (displayAnimation_ && initialAnimation_) {
						AnimationlabelJoyner.AnimatonStart(AnimationKind.Bad);
					}
					break;

				case Status.Normal:
					textBoxStatus.ForeColor = resource_.blinkForeColor_;
					statusBlinkColor_ = resource_.normalColor_;
					if (displayAnimation_ && initialAnimation_) {
						AnimationlabelJoyner.AnimatonStart(AnimationKind.Good);
					}
					break;

				default:
					textBoxStatus.ForeColor = resource_.emptyForeColor_;
					statusBlinkColor_ = resource_.emptyBackColor_;
					if (displayAnimation_ && initialAnimation_) {
						AnimationlabelJoyner.AnimatonStart(AnimationKind.Walking, false);
					}
					break;
				}

				textBoxStatus.Text = text;
				// The first blink colour shows at once; OnTimerTick alternates from the next tick
				// on.
				textBoxStatus.BackColor = statusBlinkColor_;
			}

			Wrapper.Log(text);
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ColoredTree(List<UInt32> list, UInt32 mask, UInt32 begin, UInt32 end) {
			// Highlights visible function nodes of the current page whose code falls in one
			// input's range, where (raw_ & mask) lies between begin and end inclusive. In range,
			// codes in list turn orange and the rest return to bgColor_; nodes out of range are
			// left alone. For example, with mask 0xFF0, begin 0x10 and end 0x60, code 0xC011 gives
			// 0x010 and is in range, but 0xC071 gives 0x070 and is not.
			if (null != dataPage_ && dataPage_.function_.Count > 0) {

				Color back;
				List<DataFunction> tray = dataPage_.function_.Where(x => x.GetNode().IsVisible && (begin <= (x.assign_.raw_ & mask)) && ((x.assign_.raw_ & mask) <= end)).ToList();
				if (tray != null) {
					foreach (DataFunction func in tray) {
						back = func.GetNode().BackColor;
						
						if (list.FindIndex(f => f == func.assign_.raw_) != -1) {
							// A colour is assigned only when it differs from the node's current
							// one.
							if (back != Color.Orange) {
								func.GetNode().BackColor = Color.Orange;
							}
						} else if (back != bgColor_) {
							func.GetNode().BackColor = bgColor_;
						}
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ColoredTreeXYZRot(int x, int y, int z, int rx, int ry, int rz) {
			// Builds the codes for the axes away from zero: each of x, y, z, rx, ry and rz adds
			// one code for a positive value and another for a negative one, and a zero value adds
			// none.
			List<UInt32> list = new List<UInt32>();
			if (x > 0) {
				list.Add(0xC011u);
			}
			if (x < 0) {
				list.Add(0xC012u);
			}
			if (y > 0) {
				list.Add(0xC021u);
			}
			if (y < 0) {
				list.Add(0xC022u);
			}
			if (z > 0) {
				list.Add(0x4031u);
			}
			if (z < 0) {
				list.Add(0x4032u);
			}

			if (rx > 0) {
				list.Add(0xC041u);
			}
			if (rx < 0) {
				list.Add(0xC042u);
			}
			if (ry > 0) {
				list.Add(0xC051u);
			}
			if (ry < 0) {
				list.Add(0xC052u);
			}
			if (rz > 0) {
				list.Add(0x4061u);
			}
			if (rz < 0) {
				list.Add(0x4062u);
			}

			// Repainting is skipped when the new codes equal the previous ones. The first call
			// always repaints because the previous list is null.
			bool changed = false;
			if ((coloredXYZRotList_ == null) && (list != null)) {
				changed = true;

			} else if ((coloredXYZRotList_ != null) && (list == null)) {
				changed = true;

			} else if ((coloredXYZRotList_ != null) && (list != null)) {
				if (!list.SequenceEqual(coloredXYZRotList_)) {
					changed = true;
				}
			}

			if (changed) {
				// Under mask 0xFF0 the codes above give 0x010 to 0x060, which fits the range 0x10
				// to 0x60.
				ColoredTree(list, 0xFF0u, 0x10u, 0x60u);
			}
			// The new list is stored even when nothing was repainted, so the next call compares
			// against it.
			coloredXYZRotList_ = list;
		}

		// ////////////////////////////////////////////////////////////////////////////
		public static void OnXYZRot(int index, int x, int y, int z, int rx, int ry, int rz, int ax, int ay, int az, int arx, int ary, int arz) {
			// Input callbacks do nothing while show_ is false. Otherwise the adjust tab and the
			// tree highlight are updated on the UI thread with the values captured at call time.
			if (form_ != null && form_.show_) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					form_.pageAdjust.OnXYZRot(index, x, y, z, rx, ry, rz, ax, ay, az, arx, ary, arz);
					form_.ColoredTreeXYZRot(x, y, z, rx, ry, rz);
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private Dir ColoredCheckPair(DirHolder dir, int deg) {
			// Maps a stick angle deg to a Dir using the page's direction setting, with Dir.From
			// meaning no direction. xDeg_ and diaDeg_ are multiplied by 10 to match the scale of
			// deg, which runs to plus or minus 1800.
			Dir d = Dir.From;

			if (dir.dirSel_ == DirSelection.Dia4 || dir.dirSel_ == DirSelection.Dia4BigX || dir.dirSel_ == DirSelection.Dia4BigY || dir.dirSel_ == DirSelection.Dia4Custom) {
				// Four-direction modes: halfDia is half of xDeg_ x 10 - 900. For xDeg_ 90 it is 0,
				// giving Bits (-900, 0], DR (0, 900], UL (-1800, -900] and DL (900, 1800]. For
				// xDeg_ 100 it is 50, so the bounds move to -850, -50 and 950, and UL also takes
				// angles above 1750.
				long halfDia = (dir.xDeg_ * 10 - 900) / 2;

				if (deg > (-900 + halfDia) && deg <= (-halfDia)) {
					d = Dir.Bits;
				}
				if (deg > (-halfDia) && deg <= (900 + halfDia)) {
					d = Dir.DR;
				}
				if (halfDia > 0) {
					if ((deg > (-1800) && deg <= (-900 + halfDia)) || (deg > (1800 - halfDia))) {
						d = Dir.UL;
					}
				} else {
					if (deg > (-1800 - halfDia) && deg <= (-900 + halfDia)) {
						d = Dir.UL;
					}
				}
				if (halfDia < 0) {
					if ((deg > (900 + halfDia) && deg <= 1800) || (deg < (-1800 - halfDia))) {
						d = Dir.DL;
					}
				} else {
					if (deg > (900 + halfDia) && deg <= (1800 - halfDia)) {
						d = Dir.DL;
					}
				}

			} else if (dir.dirSel_ != DirSelection.None) {
				// Other modes use halfLeg and halfBase as half-widths of the R zone with and
				// without the diagonal, and dia = 1800 - xDeg_ x 10. For xDeg_ 90 and diaDeg_ 30
				// these are 600, 300 and 900: R (-300, 300], DR (300, 600], D (600, 1200], DL
				// (1200, 1500], L beyond +/-1500, with Bits, Over2 and UL mirrored below zero.
				// With diaDeg_ 0 there are no diagonal zones.
				long halfLeg = (dir.xDeg_ * 10) / 2 + (dir.diaDeg_ * 10) / 2;
				long halfBase = (dir.xDeg_ * 10) / 2 - (dir.diaDeg_ * 10) / 2;
				long dia = 1800 - (dir.xDeg_ * 10);
				bool plusDia = (dir.diaDeg_ > 0);

				if (plusDia && deg > -(dia + halfLeg) && deg <= -(dia + halfBase)) {
					d = Dir.UL;
				} else if (deg > -(dia + halfBase) && deg <= -halfLeg) {
					d = Dir.Over2;
				} else if (plusDia && deg > -halfLeg && deg <= -halfBase) {
					d = Dir.Bits;
				} else if (deg > -halfBase && deg <= (halfBase)) {
					d = Dir.R;
				} else if (plusDia && deg > (halfBase) && deg <= (halfLeg)) {
					d = Dir.DR;
				} else if (deg > (halfLeg) && deg <= (dia + halfBase)) {
					d = Dir.D;
				} else if (plusDia && deg > (dia + halfBase) && deg <= (dia + halfLeg)) {
					d = Dir.DL;
				} else if (deg > (dia + halfLeg) || deg <= -(dia + halfLeg)) {
					d = Dir.L;
				}

			}

			return d;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ColoredTreePair(int xyDeg, int xyLen, int rotDeg, int rotLen) {
			// Codes are added only while a page is selected and a stick has a length above zero.
			// Each code is the axis value ORed with the Dir from ColoredCheckPair, using pairL_
			// for the XY stick and pairR_ for the rotation stick.
			List<UInt32> list = new List<UInt32>();

			if (dataPage_ != null) {
				Dir dir = Dir.From;
				if (xyLen > 0) {
					dir = ColoredCheckPair(dataPage_.pairL_, xyDeg);
					if (dir != Dir.From) {
						list.Add((uint)Axis.XY | (uint)dir);
					}
				}

				if (rotLen > 0) {
					dir = ColoredCheckPair(dataPage_.pairR_, rotDeg);
					if (dir != Dir.From) {
						list.Add((uint)Axis.ROT | (uint)dir);
					}
				}
			}

			bool changed = false;
			if ((coloredPairList_ == null) && (list.Count != 0)) {
				changed = true;

			} else if ((coloredPairList_ != null) && (list.Count == 0)) {
				changed = true;

			} else if ((coloredPairList_ != null) && (list.Count != 0)) {
				if (!coloredPairList_.SequenceEqual(list)) {
					changed = true;
				}
			}

			if (changed) {
				// Only functions whose code masked with 0xFF0 lies from 0x210 to 0x220 are
				// repainted.
				ColoredTree(list, 0xFF0u, 0x210u, 0x220u);
			}
			coloredPairList_ = list;
		}

		// ////////////////////////////////////////////////////////////////////////////
		public static void OnPair(
					int index,
					int x, int y, int rx, int ry,
					int xyDeg, int xySpd, int xyLen,
					int rotDeg, int rotSpd, int rotLen) {
			// Only the tree highlight is updated for pairs; the adjust tab is not called here.
			if (form_ != null && form_.show_) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					form_.ColoredTreePair(xyDeg, xyLen, rotDeg, rotLen);
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ColoredSliderTrigger(int sl, int sr) {
			// Same scheme as the axis method for the two sliders, each adding a code for a
			// positive or negative value; functions with masked codes from 0x70 to 0x80 are
			// repainted.
			List<UInt32> list = new List<UInt32>();
			if (sl > 0) {
				list.Add(0xC071u);
			}
			if (sl < 0) {
				list.Add(0xC072u);
			}
			if (sr > 0) {
				list.Add(0xC081u);
			}
			if (sr < 0) {
				list.Add(0xC082u);
			}

			bool changed = false;
			if ((coloredSliderTriggerList_ == null) && (list != null)) {
				changed = true;

			} else if ((coloredSliderTriggerList_ != null) && (list == null)) {
				changed = true;

			} else if ((coloredSliderTriggerList_ != null) && (list != null)) {
				if (!coloredSliderTriggerList_.SequenceEqual(list)) {
					changed = true;
				}
			}

			if (changed) {
				ColoredTree(list, 0xFF0u, 0x70u, 0x80u);
			}
			coloredSliderTriggerList_ = list;
		}

		// ////////////////////////////////////////////////////////////////////////////
		public static void OnSliderTrigger(
							int index,
							int sl, int sr,
							int asl, int asr) {
			if (form_ != null && form_.show_) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					form_.pageAdjust.OnSliderTrigger(index, sl, sr, asl, asr);
					form_.ColoredSliderTrigger(sl, sr);
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public Dir ColoredPovSub(int pov) {
			Dir dir;
			// Maps the listed values to Dir members; any other value gives Dir.From, which adds no
			// code in ColoredPov.
			switch (pov) {
			case 1: dir = Dir.Over2; break;
			case 9: dir = Dir.Bits; break;
			case 8: dir = Dir.R; break;
			case 10: dir = Dir.DR; break;
			case 2: dir = Dir.D; break;
			case 6: dir = Dir.DL; break;
			case 4: dir = Dir.L; break;
			case 5: dir = Dir.UL; break;
			default: dir = Dir.From; break;
			}
			return dir;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ColoredPov(int dir1, int dir2, int dir3, int dir4) {
			List<UInt32> list = new List<UInt32>();

			Dir d1 = ColoredPovSub(dir1);
			Dir d2 = ColoredPovSub(dir2);
			Dir d3 = ColoredPovSub(dir3);
			Dir d4 = ColoredPovSub(dir4);

			// Each of the four POV inputs adds its axis value ORed with its direction, if it has
			// one.
			if (d1 != Dir.From) { list.Add((UInt32)Axis.POV1DP | (UInt32)d1); }
			if (d2 != Dir.From) { list.Add((UInt32)Axis.POV2 | (UInt32)d2); }
			if (d3 != Dir.From) { list.Add((UInt32)Axis.POV3 | (UInt32)d3); }
			if (d4 != Dir.From) { list.Add((UInt32)Axis.POV4 | (UInt32)d4); }

			bool changed = false;
			if ((coloredPovList_ == null) && (list != null)) {
				changed = true;

			} else if ((coloredPovList_ != null) && (list == null)) {
				changed = true;

			} else if ((coloredPovList_ != null) && (list != null)) {
				if (!coloredPovList_.SequenceEqual(list)) {
					changed = true;
				}
			}

			if (changed) {
				ColoredTree(list, 0xFF0u, 0x240u, 0x270u);
			}
			coloredPovList_ = list;
		}

		// ////////////////////////////////////////////////////////////////////////////
		public static void OnPov(int index, int dir1, int dir2, int dir3, int dir4, int span1, int span2, int span3, int span4) {
			if (form_ != null && form_.show_) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					form_.pageAdjust.OnPov(index, dir1, dir2, dir3, dir4, span1, span2, span3, span4);
					form_.ColoredPov(dir1, dir2, dir3, dir4);
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ColoredButton(UInt32 btnBit) {
			List<UInt32> list = new List<UInt32>();
			UInt32 mask = 1;
			// Bits 0 to 23 of btnBit become codes (i + 1) << 16. For example, btnBit 0x5 sets bits
			// 0 and 2 and gives 0x10000 and 0x30000.
			for (UInt32 i = 0; i < 24; i++) {
				if ((btnBit & mask) != 0) {
					list.Add((i + 1) << 16);
				}
				mask <<= 1;
			}

			bool changed = false;
			if ((coloredButtonList_ == null) && (list != null)) {
				changed = true;

			} else if ((coloredButtonList_ != null) && (list == null)) {
				changed = true;

			} else if ((coloredButtonList_ != null) && (list != null)) {
				if (!coloredButtonList_.SequenceEqual(list)) {
					changed = true;
				}
			}

			if (changed) {
				// The mask 0x1F0000 with the range 0x10000 to 0x180000 repaints functions whose
				// code holds 1 to 24 in those bits.
				ColoredTree(list, 0x1F0000u, 0x10000u, 0x180000u);
			}
			coloredButtonList_ = list;
		}

		// ////////////////////////////////////////////////////////////////////////////
		public static void OnButton(int index, UInt32 btnBit, IntPtr statPtr, IntPtr spanPtr) {
			if (form_ != null && form_.show_) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					// 32 status bytes and 32 span values are copied from the native pointers into
					// managed arrays for the adjust tab.
					byte[] stat = new byte[32];
					int[] span = new int[32];
					Marshal.Copy(statPtr, stat, 0, 32);
					Marshal.Copy(spanPtr, span, 0, 32);

					form_.pageAdjust.OnButton(index, btnBit, stat, span);
					form_.ColoredButton(btnBit);
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		public static void OnAction(
				[MarshalAs(UnmanagedType.LPWStr)] string profileName,
				[MarshalAs(UnmanagedType.LPWStr)] string pageName,
				IntPtr keyPushPtr,
				int keyCount,
				int mouseX,
				int mouseY,
				int wheelX,
				int wheelY,
				int posX,
				int posY,
				IntPtr mousePushPtr,
				int mouseCount) {
			if (form_ != null && form_.show_) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					// keyCount bytes and mouseCount bytes are copied from native memory into
					// arrays of 256 and 5 entries.
					byte[] keyPush = new byte[256];
					byte[] mousePush = new byte[5];
					int index;
					Marshal.Copy(keyPushPtr, keyPush, 0, keyCount);
					Marshal.Copy(mousePushPtr, mousePush, 0, mouseCount);
					// The line starts with the profile and page, adds the pushed keys named
					// through GetKey from each code's two-digit hex form, adds Move and Wheel when
					// they are non-zero, and adds mouse buttons as L, M, R, 4 and 5. For example,
					// mouseX 3 and mouseY -2 add ",Move=(3,-2)".
					String text =
						form_.resource_.GetLabel("Form.Action.Profile", "Profile=") + profileName + "," +
						form_.resource_.GetLabel("Form.Action.Page", "Page=") + pageName;

					if (keyCount != 0) {
						text += ", Key=(";
						for (index = 0; index < keyCount; index++) {
							if(index != 0) {
								text += ",";
							}
							text += form_.resource_.GetKey(keyPush[index].ToString("X2"));
						}
						text += ")";
					}

					if (mouseX != 0 || mouseY != 0) {
						text += ",Move=(" + mouseX.ToString() + "," + mouseY.ToString() + ")";
					}

					if (wheelX != 0 || wheelY != 0) {
						text += ",Wheel=(" + wheelX.ToString() + "," + wheelY.ToString() + ")";
					}

					// Abs is added only when both posX and posY differ from -1.
					if (posX != -1 && posY != -1) {
						text += ",Abs=(" + posX.ToString() + "," + posY.ToString() + ")";
					}

					if (mouseCount != 0) {
						text += ",MouseButton=(";
						for (index = 0; index < mouseCount; index++) {
							// Button codes above 4 add nothing.
							switch (mousePush[index]) {
							case 0: text += "L"; break;
							case 1: text += "M"; break;
							case 2: text += "R"; break;
							case 3: text += "4"; break;
							case 4: text += "5"; break;
							}
						}
						text += ")";
					}
					if (!text.IsEmpty()) {
						// Information falls to DisplayStatus's default branch, which uses plain
						// colours and no blink.
						form_.DisplayStatus(text, Status.Information);
					}
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		public static void OnLaunch([MarshalAs(UnmanagedType.LPWStr)] string profileName, [MarshalAs(UnmanagedType.LPWStr)] string pageName, [MarshalAs(UnmanagedType.LPWStr)] string path) {
			if (form_ != null && form_.show_) {
				form_.BeginInvoke((MethodInvoker)delegate () {
					// The launch is reported only when the profile, page and path are all
					// non-empty.
					if (!profileName.IsEmpty() && !pageName.IsEmpty() && !path.IsEmpty()) {
						string text =
							form_.resource_.GetLabel("Form.Action.Profile", "Profile=") + profileName + "," +
							form_.resource_.GetLabel("Form.Action.Page", "Page=") + pageName + "," +
							form_.resource_.GetLabel("Form.Action.Launch", "Process=") + path;
						if (!text.IsEmpty()) {
							form_.DisplayStatus(text, Status.Information);
						}
					}
				});
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		//TreeView event
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ExpandProfile() {
			// Redraw and the tree selection handlers are suspended while the group node expands.
			DisableTreeEvent();
			data_.profNode_.GetNode().Expand();
			EnableTreeEvent();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ExpandPage() {
			if(dataProfile_ != null) {
				DisableTreeEvent();
				dataProfile_.GetNode().Expand();
				EnableTreeEvent();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ExpandProcess() {
			DisableTreeEvent();
			data_.procNode_.GetNode().Expand();
			EnableTreeEvent();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ExpandJoystick() {
			DisableTreeEvent();
			data_.joyNode_.GetNode().Expand();
			EnableTreeEvent();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnSelectedTabChanged(object sender, EventArgs e) {
			// Chageイベントが連鎖するのを抑制する
			DisableTreeEvent();
			tabControl.BeginUpdate();

			TabControl tabCtrl = (TabControl)sender;
			TabPage currentTab = tabCtrl.SelectedTab;

			object selectObj = null;

			// Every page is hidden first, and only the one for the new tab is shown again at the
			// end.
			adjustShow_ = gestureShow_ = mouseShow_ = keyShow_ = profileShow_ = false;
			pageProfile.PageShow(false);
			pageKey.PageShow(false);
			pageMouse.PageShow(false);
			pageGesture.PageShow(false);
			pageAdjust.PageShow(false);

			// The profile tab collapses other branches and the selected profile's children,
			// expands that profile and the three groups, and collapses the joystick children. The
			// key, mouse and gesture tabs open the path to the selected page. The adjust tab
			// collapses the profile and process groups and everything outside the joystick group,
			// then expands the selected joystick.
			if (currentTab == tabPageProfile) {
				selectObj = (object)pageProfile;
				profileShow_ = true;

				if (dataProfile_ != null) {
					treeViewMain.CollapseParentOthers(dataProfile_.GetNode());
					treeViewMain.CollapseChilds(dataProfile_.GetNode());
					dataProfile_.GetNode().Expand();
				}
				treeViewMain.CollapseChilds(data_.joyNode_.GetNode());
				data_.profNode_.GetNode().Expand();
				data_.procNode_.GetNode().Expand();
				data_.joyNode_.GetNode().Expand();

			} else if (currentTab == tabPageKey) {
				selectObj = (object)pageKey;
				keyShow_ = true;
				if (dataProfile_ != null) {
					treeViewMain.CollapseParentOthers(dataProfile_.GetNode());
					if (!dataProfile_.GetNode().IsExpanded) {
						dataProfile_.GetNode().Expand();
					}
					if (dataPage_ != null) {
						treeViewMain.CollapseParentOthers(dataPage_.GetNode());
						if (!dataPage_.GetNode().IsExpanded) {
							dataPage_.GetNode().Expand();
						}
					}
				}
				data_.profNode_.GetNode().Expand();

			} else if (currentTab == tabPageMouse) {
				selectObj = (object)pageMouse;
				mouseShow_ = true;
				if (dataProfile_ != null) {
					treeViewMain.CollapseParentOthers(dataProfile_.GetNode());
					if (!dataProfile_.GetNode().IsExpanded) {
						dataProfile_.GetNode().Expand();
					}
					if (dataPage_ != null) {
						treeViewMain.CollapseParentOthers(dataPage_.GetNode());
						if (!dataPage_.GetNode().IsExpanded) {
							dataPage_.GetNode().Expand();
						}
					}
				}
				data_.profNode_.GetNode().Expand();

			} else if (currentTab == tabPageGesture) {
				selectObj = (object)pageGesture;
				gestureShow_ = true;
				if (dataProfile_ != null) {
					treeViewMain.CollapseParentOthers(dataProfile_.GetNode());
					if (!dataProfile_.GetNode().IsExpanded) {
						dataProfile_.GetNode().Expand();
					}
					if (dataPage_ != null) {
						treeViewMain.CollapseParentOthers(dataPage_.GetNode());
						if (!dataPage_.GetNode().IsExpanded) {
							dataPage_.GetNode().Expand();
						}
					}
				}
				data_.profNode_.GetNode().Expand();

			} else if (currentTab == tabPageAdjust) {
				selectObj = (object)pageAdjust;
				adjustShow_ = true;

				data_.profNode_.GetNode().Collapse();
				data_.procNode_.GetNode().Collapse();
				treeViewMain.CollapseOthers(data_.joyNode_.GetNode());
				if (dataJoystick_ != null) {
					dataJoystick_.GetNode().Expand();
				}
			}

			pageProfile.PageShow(profileShow_);
			pageKey.PageShow(keyShow_);
			pageMouse.PageShow(mouseShow_);
			pageGesture.PageShow(gestureShow_);
			pageAdjust.PageShow(adjustShow_);

			if(selectObj != null) {
				// page_ keeps the page control of the current tab.
				page_ = (UserControl)selectObj;
			}

			tabControl.EndUpdate();
			EnableTreeEvent();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnFormResize(object sender, EventArgs e) {
			// Also wired to StyleChanged. A minimized window changes nothing, and a maximized one
			// only sets the flag, so the stored size stays the last normal one; otherwise the size
			// is recorded.
			LLJoyForm window = (LLJoyForm)sender;
			if (window.WindowState == FormWindowState.Minimized) {
				return;
			}
			if (window.WindowState == FormWindowState.Maximized) {
				windowMaximized_ = true;
				return;
			}
			windowWidth_ = window.Size.Width;
			windowHeight_ = window.Size.Height;
			windowMaximized_ = false;
		}

		// ////////////////////////////////////////////////////////////////////////////
		public void Minimize() {
			// Each tab is told, the size and maximized state are stored, and the form is hidden;
			// show_ false stops the input callbacks from updating the hidden window.
			pageProfile.Minimize();
			pageKey.Minimize();
			pageMouse.Minimize();
			pageGesture.Minimize();
			pageAdjust.Minimize();
			resource_.SetWindowSize(windowWidth_, windowHeight_, (WindowState == FormWindowState.Maximized) ? true : false);
			show_ = false;
			form_.Hide();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void SetProfileData(DataProfile profile, int index) {
			// Returns early only when both object and index are unchanged. The old node loses its
			// bold font and collapses while the profile tab is showing, the tabs' function display
			// is reset to the new profile, the new node is bolded, and the runtime receives the
			// profile name.
			if ((dataProfile_ == profile) && (selectProfile_ == index)) {
				return;
			}
			DisableTreeEvent();

			if (dataProfile_ != null) {
				dataProfile_.GetNode().NodeFont = treeViewMain.Font;
				if(tabControl.SelectedTab == tabPageProfile) {
					dataProfile_.GetNode().Collapse();
				}
			}

			dataProfile_ = profile;
			selectProfile_ = index;
			ChangeFunction(dataProfile_, null, null);

			if (dataProfile_ != null) {
				dataProfile_.GetNode().NodeFont = new Font(treeViewMain.Font, FontStyle.Bold);
				// Text is set again after the font changes, so the tree measures the label with
				// the bold font.
				dataProfile_.GetNode().Text = dataProfile_.GetNode().Text;
				if(tabControl.SelectedTab == tabPageProfile) {
					dataProfile_.GetNode().Expand();
					data_.procNode_.GetNode().Expand();
					data_.joyNode_.GetNode().Expand();
				}

				Wrapper.SetProfile(dataProfile_.name_);
			}

			EnableTreeEvent();

			// The tray menu's Indeterminate mark moves to the new profile.
			UpdateIconMenu();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedProfileIndexData(out DataProfile profile) {
			profile = dataProfile_;
			return selectProfile_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public DataProfile GetSelectedProfileData() {
			return dataProfile_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedProfileIndex() {
			return selectProfile_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void SetPageData(DataPage page, int index) {
			// Same pattern as SetProfileData one level down. The old page's node always collapses,
			// and the tabs receive the profile and new page with no function.
			if ((dataPage_ == page) && (selectPage_ == index)) {
				return;
			}
			DisableTreeEvent();

			if (dataPage_ != null) {
				dataPage_.GetNode().NodeFont = treeViewMain.Font;
				dataPage_.GetNode().Collapse();
			}

			dataPage_ = page;
			selectPage_ = index;
			ChangeFunction(dataProfile_, dataPage_, null);

			if (dataPage_ != null) {
				dataPage_.GetNode().NodeFont = new Font(treeViewMain.Font, FontStyle.Bold);
				dataPage_.GetNode().Text = dataPage_.GetNode().Text;
				// The new page is expanded only while the key, mouse or gesture tab is showing.
				if (
					(tabControl.SelectedTab == tabPageKey) ||
					(tabControl.SelectedTab == tabPageMouse) ||
					(tabControl.SelectedTab == tabPageGesture)) {
					dataPage_.GetNode().Expand();
				}
			}

			EnableTreeEvent();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedPageIndexData(out DataPage page) {
			page = dataPage_;
			return selectPage_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public DataPage GetSelectedPageData() {
			return dataPage_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedPageIndex() {
			return selectPage_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void SetSelectedProcess(DataProcess process, int index) {
			// Same pattern for processes; the selected process node is always expanded.
			if ((dataProcess_ == process) && (selectProcess_ == index)) {
				return;
			}
			DisableTreeEvent();

			if (dataProcess_ != null) {
				dataProcess_.GetNode().NodeFont = treeViewMain.Font;
				dataProcess_.GetNode().Collapse();
			}
			dataProcess_ = process;
			selectProcess_ = index;
			if (dataProcess_ != null) {
				dataProcess_.GetNode().NodeFont = new Font(treeViewMain.Font, FontStyle.Bold);
				dataProcess_.GetNode().Text = dataProcess_.GetNode().Text;
				dataProcess_.GetNode().Expand();
			}

			EnableTreeEvent();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedProcessIndexData(out DataProcess process) {
			process = dataProcess_;
			return selectProcess_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public DataProcess GetSelectedProcessData() {
			return dataProcess_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedProcessIndex() {
			return selectProcess_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void SetSelectedJoystick(DataJoystick joystick, int index) {
			// A null joystick is ignored, so this method cannot clear the selection;
			// RefindJoystick clears the fields directly.
			if (joystick == null) { return; }

			if ((dataJoystick_ == joystick) && (selectJoystick_ == index)) {
				return;
			}
			DisableTreeEvent();

			if (dataJoystick_ != null) {
				dataJoystick_.GetNode().NodeFont = treeViewMain.Font;
				dataJoystick_.GetNode().Collapse();
			}
			dataJoystick_ = joystick;
			selectJoystick_ = index;
			if (dataJoystick_ != null) {
				dataJoystick_.GetNode().NodeFont = new Font(treeViewMain.Font, FontStyle.Bold);
				dataJoystick_.GetNode().Text = dataJoystick_.GetNode().Text;
				dataJoystick_.GetNode().Expand();
			}

			EnableTreeEvent();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedJoystick(out DataJoystick joystick) {
			joystick = dataJoystick_;
			return selectJoystick_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public DataJoystick GetSelectedJoystickData() {
			return dataJoystick_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedJoystickIndex() {
			return selectJoystick_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ChangeJoyList() {
			pageProfile.ChangeJoyList();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void SetSelectedFunction(DataFunction function, int index) {
			// Selecting the same function again only refreshes its label, with * marking the
			// selection; OnFunctionImport relies on this after an import. Otherwise the old node
			// gets its plain font and text back.
			if ((dataFunction_ == function) && (selectFunction_ == index)) {
				dataFunction_.GetNode().Text = "*" + dataFunction_.ToString();
				return;
			}
			DisableTreeEvent();

			if (dataFunction_ != null) {
				dataFunction_.GetNode().NodeFont = treeViewMain.Font;
				dataFunction_.GetNode().Text = dataFunction_.ToString();
			}
			dataFunction_ = function;
			selectFunction_ = index;
			if (dataFunction_ != null) {
				dataFunction_.GetNode().NodeFont = new Font(treeViewMain.Font, FontStyle.Bold);
				dataFunction_.GetNode().Text = "*" + dataFunction_.ToString();
			}

			EnableTreeEvent();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedFunctionIndexData(out DataFunction function) {
			function = dataFunction_;
			return selectFunction_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public DataFunction GetSelectedFunctionData() {
			return dataFunction_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public int GetSelectedFunctionIndex() {
			return selectFunction_;
		}

		// ////////////////////////////////////////////////////////////////////////////
		// listbox
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool IndexCheck(ListBox box) {
			// True when SelectedIndex points at an existing item; -1, meaning no selection, gives
			// false.
			if ((box.SelectedIndex < 0) || (box.Items.Count <= box.SelectedIndex)) {
				return false;
			}
			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool IndexCheck(CheckedListBox box) {
			if ((box.SelectedIndex < 0) || (box.Items.Count <= box.SelectedIndex)) {
				return false;
			}
			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool IndexCheck(ComboBox box) {
			if ((box.SelectedIndex < 0) || (box.Items.Count <= box.SelectedIndex)) {
				return false;
			}
			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		// single thread
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void EnableTreeEvent() {
			// EndUpdate runs only when the semaphore's Enable returns true, and BeginUpdate only
			// when Disable does, so each Disable needs a matching Enable.
			if (treeEventSemaphore_.Enable()) {
				treeViewMain.EndUpdate();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void DisableTreeEvent() {
			if (treeEventSemaphore_.Disable()) {
				treeViewMain.BeginUpdate();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void BeginUpdateNode(TreeNode node) {
			treeViewMain.BeginUpdateNode(node);

		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void EndUpdateNode() {
			treeViewMain.EndUpdateNode();
		}

		// ////////////////////////////////////////////////////////////////////////////
		// page change
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void ChangeFunction(DataProfile profile, DataPage page, DataFunction function) {
			// Passes the same profile, page and function to the key, mouse and gesture tabs, with
			// null levels passed through.
			pageKey.ChangeFunction(profile, page, function);
			pageMouse.ChangeFunction(profile, page, function);
			pageGesture.ChangeFunction(profile, page, function);
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void PreviousFunction(DataProfile profile, DataPage page, DataFunction function) {
			if (profile == null || page == null || function == null) {
				return;
			}

			// Finds the function whose nodeIndex_ is one lower and selects its node with tree
			// events off, then scrolls it into view and scrolls the tree to its left edge. At
			// index 0, or when no function has the lower index, nothing happens.
			if (function.nodeIndex_ > 0) {
				DataFunction target = page.function_.FirstOrDefault(f => f.nodeIndex_ == function.nodeIndex_ - 1);
				if (target != null) {
					TreeNode node = target.GetNode();
					if (node != null) {
						DisableTreeEvent();
						OnTreeNode(target.GetNode());
						node.EnsureVisible();
						Window.ScrollLeft(treeViewMain.Handle);
						EnableTreeEvent();
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void NextFunction(DataProfile profile, DataPage page, DataFunction function) {
			if (profile == null || page == null || function == null) {
				return;
			}

			// max is the highest nodeIndex_ on the page; the function holding it has no next one.
			int max = page.function_.Max(f => f.nodeIndex_);
			if (function.nodeIndex_ < max) {
				DataFunction target = page.function_.FirstOrDefault(f => f.nodeIndex_ == function.nodeIndex_ + 1);
				if (target != null) {
					TreeNode node = target.GetNode();
					if (node != null) {
						DisableTreeEvent();
						OnTreeNode(target.GetNode());
						node.EnsureVisible();
						Window.ScrollLeft(treeViewMain.Handle);
						EnableTreeEvent();
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		// single wide thread
		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeNode(TreeNode node, bool CallbyChangeFunction = false) {
			// Central selection handler. Based on the type of the node's Tag, it updates the
			// selection through the profile tab or the Set methods, picks the tab to show, then
			// selects the node and focuses the tree.
			if (node == null) {
				return;
			}

			if (node.Tag == null) {
				return;
			}

			tabControl.BeginUpdate();

			DataPage dataPage = null;
			DataProfile dataProfile = null;
			DataJoystick dataJoystick = null;
			DataAssginPair dataPair = null;
			DataAssignFunc dataFunc = null;
			DataFunction dataFunction = null;
			DataProcess dataProcess = null;
			TabPage tab = null;

			// Every page is hidden first. When no tab is picked below, as for a page node or a
			// node without its parent link, they all stay hidden and the tab does not change.
			adjustShow_ = gestureShow_ = mouseShow_ = keyShow_ = profileShow_ = false;
			pageProfile.PageShow(false);
			pageKey.PageShow(false);
			pageMouse.PageShow(false);
			pageGesture.PageShow(false);
			pageAdjust.PageShow(false);

			switch (node.Tag.GetType().Name) {
			case "DataPage":
				// A page node switches the profile and page through the profile tab when they
				// differ from the current ones.
				dataPage = (DataPage)node.Tag;
				dataProfile = (DataProfile)dataPage.xmlParent_;
				if (dataProfile_ != dataProfile) {
					pageProfile.ChangeProfile(dataProfile);
					pageProfile.ChangePage(dataProfile, dataPage);
				} else if (dataPage_ != dataPage) {
					pageProfile.ChangePage(dataProfile, dataPage);
				}
				break;

			case "DataProfile":
				dataProfile = (DataProfile)node.Tag;
				if (dataProfile_ != dataProfile) {
					pageProfile.ChangeProfile(dataProfile);
				}
				profileShow_ = true;
				tab = tabPageProfile;
				break;

			case "DataFunction":
				dataFunction = (DataFunction)node.Tag;
				dataPage = (DataPage)dataFunction.xmlParent_;
				// A function whose page has no parent profile gets no tab change.
				if (dataFunction.xmlParent_.xmlParent_ == null) { break; }
				dataProfile = (DataProfile)dataFunction.xmlParent_.xmlParent_;
				// Profile, page and function are set from the top down; each Set call passes null
				// for the lower levels to the tabs before the next call fills them in.
				SetProfileData(dataProfile, dataProfile.nodeIndex_);
				SetPageData(dataPage, dataPage.nodeIndex_);
				SetSelectedFunction(dataFunction, dataFunction.nodeIndex_);
				ChangeFunction(dataProfile, dataPage, dataFunction);
				// Bits shows the mouse tab; Round, Single2, Single4, Double2 and Double4 show the
				// gesture tab; Key and anything else show the key tab.
				switch(dataFunction.func_.action_){
				case FuncAction.Bits:
					mouseShow_ = true;
					tab = tabPageMouse;
					break;

				case FuncAction.Round:
				case FuncAction.Single2:
				case FuncAction.Single4:
				case FuncAction.Double2:
				case FuncAction.Double4:
					gestureShow_ = true;
					tab = tabPageGesture;
					break;

				case FuncAction.Key:
				default:
					keyShow_ = true;
					tab = tabPageKey;
					break;
				}
				break;

			case "DataProcess":
				dataProcess = (DataProcess)node.Tag;
				if (dataProcess_ != dataProcess) {
					pageProfile.ChangeProcess(dataProcess);
				}
				profileShow_ = true;
				tab = tabPageProfile;
				break;

			case "DataJoystick":
				dataJoystick = (DataJoystick)node.Tag;
				if (dataJoystick_ != dataJoystick) {
					pageProfile.ChangeJoystick(dataJoystick);
					pageAdjust.ChangeJoystick(dataJoystick);
				}
				adjustShow_ = true;
				tab = tabPageAdjust;
				break;

			case "DataAssginPair":
				dataPair = (DataAssginPair)node.Tag;
				// Pair and assignment nodes find their joystick two parents up.
				if (dataPair.xmlParent_ == null) { break; }
				dataJoystick = (DataJoystick)dataPair.xmlParent_.xmlParent_;
				pageAdjust.ChangeAssignPair(dataJoystick, dataPair);
				adjustShow_ = true;
				tab = tabPageAdjust;
				break;

			case "DataAssignFunc":
				dataFunc = (DataAssignFunc)node.Tag;
				if (dataFunc.xmlParent_ == null) { break; }
				dataJoystick = (DataJoystick)dataFunc.xmlParent_.xmlParent_;
				pageAdjust.ChangeAssignFunc(dataJoystick, dataFunc);
				adjustShow_ = true;
				tab = tabPageAdjust;
				break;
			}
			if(tab != null) {
				pageProfile.PageShow(profileShow_);
				pageKey.PageShow(keyShow_);
				pageMouse.PageShow(mouseShow_);
				pageGesture.PageShow(gestureShow_);
				pageAdjust.PageShow(adjustShow_);

				// Changing SelectedTab raises SelectedIndexChanged, whose handler rearranges the
				// tree, and focus then returns to the tree.
				if(tabControl.SelectedTab != tab) {
					tabControl.SelectedTab = tab;
					treeViewMain.Focus();
				}
			}

			// Setting SelectedNode raises BeforeSelect again. Most callers disable tree events
			// around this call so that OnTreeBeforeSelect does not re-enter; the tree-menu
			// handlers do not.
			treeViewMain.SelectedNode = node;
			treeViewMain.Focus();

			tabControl.EndUpdate();
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void CleanTreeByDummy(DataProfile remainProfile) {
			// Replaces the children of pages in every profile except remainProfile, and of every
			// joystick except the selected one, with one empty placeholder node. The node keeps an
			// expand button, and OnTreeBeforeExpand rebuilds it when opened. Pages that already
			// have exactly one child are skipped.
			treeViewMain.BeginUpdate();
			foreach(DataProfile other in form_.data_.profile_.FindAll(p => p != remainProfile)) {
				foreach(DataPage page in other.page_) {
					if (page.GetNode() == null) { continue; }
					if (page.GetNode().Nodes.Count == 1) { continue; }
					TreeViewDummy(page.GetNode());
				}
			}
			foreach(DataJoystick joy in form_.data_.joystick_.FindAll(j => j != dataJoystick_)) {
				if (joy == null) { continue; }
				TreeViewDummy(joy.GetNode());
			}
			treeViewMain.EndUpdate();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeBeforeExpand(object sender, TreeViewCancelEventArgs e) {
			// Only page and joystick nodes are rebuilt: all their children, the placeholder
			// included, are removed, and UpdateTree on the Tag adds the real nodes.
			if (e.Node.Tag == null) { return; }
			if ((e.Node.Tag.GetType().Name != "DataPage") && (e.Node.Tag.GetType().Name != "DataJoystick")) { return; }
			treeViewMain.BeginUpdate();

			// Removing from the end keeps the remaining indexes valid.
			for (int index = e.Node.Nodes.Count - 1; index >= 0; index--) {
				e.Node.Nodes.RemoveAt(index);
			}
			if (e.Node.Tag.GetType().Name == "DataPage") {
				((DataPage)e.Node.Tag).UpdateTree();
			} else {
				((DataJoystick)e.Node.Tag).UpdateTree();
			}
			treeViewMain.EndUpdate();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void TreeViewDummy(TreeNode node) {
			for (int index = node.Nodes.Count - 1; index >= 0; index--) {
				node.Nodes.RemoveAt(index);
			}
			node.Nodes.Add(new TreeNode());
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeBeforeCollapse(object sender, TreeViewCancelEventArgs e) {
			if (e.Node.Tag == null) { return; }
			if ((e.Node.Tag.GetType().Name != "DataPage") && (e.Node.Tag.GetType().Name != "DataJoystick")) { return; }
			// Tree events are off while the nodes go. When the user's collapse removes the selected
			// child, the collapsed node is selected instead and the tabs follow it.
			bool byUser = treeEventSemaphore_.IsEnable();
			TreeNode selected = treeViewMain.SelectedNode;
			DisableTreeEvent();

			TreeViewDummy(e.Node);
			if (byUser && treeViewMain.SelectedNode != selected) { OnTreeNode(e.Node); }
			EnableTreeEvent();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeBeforeSelect(object sender, TreeViewCancelEventArgs e) {
			// Selections made by code run with tree events off and return here at once. A user
			// selection turns the semaphore off around OnTreeNode, so the SelectedNode assignment
			// inside it does not re-enter.
			if (!treeEventSemaphore_.IsEnable()) { return; }
			treeEventSemaphore_.Disable();
			TreeNode node = e.Node;
			if (node != null) {
				OnTreeNode(node);
			}
			treeEventSemaphore_.Enable();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeAfterSelect(object sender, TreeViewEventArgs e) {
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void UpdateToolTip(TreeNode node) {
			// Tooltips are built on hover from the node's data; a function with a label shows the
			// label instead of its generated text.
			if (node != null) {
				if (node.Tag != null) {
					switch (node.Tag.GetType().Name) {
					case "DataProfile":
						DataProfile profile = (DataProfile)node.Tag;
						node.ToolTipText = profile.GetToolTipText();
						break;

					case "DataPage":
						DataPage page = (DataPage)node.Tag;
						node.ToolTipText = page.GetToolTipText();
						break;

					case "DataFunction":
						DataFunction function = (DataFunction)node.Tag;
						if (!function.label_.IsEmpty()) {
							node.ToolTipText = function.label_;
						} else {
							node.ToolTipText = function.GetToolTipText();
						}
						break;

					case "DataProcess":
						DataProcess process = (DataProcess)node.Tag;
						node.ToolTipText = process.GetToolTipText();
						break;

					default:
						break;
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeNodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e) {
			UpdateToolTip(e.Node);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeMouseHover(object sender, EventArgs e) {
			// The control-level hover event finds the node under the cursor itself.
			TreeNode node = treeViewMain.GetNodeAt(treeViewMain.PointToClient(Cursor.Position));
			UpdateToolTip(node);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeMouseDown(object sender, MouseEventArgs e) {
			// A press is recorded only while tree events are enabled.
			if (!treeEventSemaphore_.IsEnable()) { return; }
			mouseDown_ = treeViewMain.GetNodeAt(e.X, e.Y);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeMouseUp(object sender, MouseEventArgs e) {
			TreeNode node = treeViewMain.GetNodeAt(e.X, e.Y);
			if (!treeEventSemaphore_.IsEnable()) { return; }
			treeEventSemaphore_.Disable();
			// Only a press and release on the same node count: selecting on the press may have
			// collapsed nodes and moved another one under the pointer.
			if (node != null && node == mouseDown_) {
				OnTreeNode(node);

				// A right click also shows the context menu for the node's type after setting its
				// paste item. On a profile, Paste is off when nothing or no page is held, or when
				// the held page was cut from this profile. On a page, Insert follows the same rule
				// for functions. On a function, Paste is off when the held object is that same
				// function.
				if (e.Button == MouseButtons.Right && node == mouseDown_) {
					OnTreeNode(node);
					if (node.Tag != null) {
						switch (node.Tag.GetType().Name) {
						case "DataProfile":
							pastePageItem_.Enabled = (copyCutObj_ == null) ? false : (copyCutObj_.GetType() != typeof(DataPage) ? false : ((DataProfile)((DataPage)copyCutObj_).xmlParent_ == (DataProfile)node.Tag && copyCut_ == true) ? false : true);
							profileContextMenuStrip_.Show(Cursor.Position);
							break;

						case "DataPage":
							insertFunctionItem_.Enabled = (copyCutObj_ == null) ? false : (copyCutObj_.GetType() != typeof(DataFunction)? false : ((DataPage)((DataFunction)copyCutObj_).xmlParent_ == (DataPage)node.Tag && copyCut_ == true) ? false : true);
							pageContextMenuStrip_.Show(Cursor.Position);
							break;

						case "DataFunction":
							pasteFunctionItem_.Enabled = (copyCutObj_ == null) ? false : (copyCutObj_.GetType() != typeof(DataFunction)? false : (copyCutObj_ == (DataFunction)node.Tag) ? false : true);
							functionContextMenuStrip_.Show(Cursor.Position);
							break;

						case "DataProcess":
							processContextMenuStrip_.Show(Cursor.Position);
							break;

						default:
							break;
						}
					}
				}
			}
			treeEventSemaphore_.Enable();
			mouseDown_ = null;
		}

		// ////////////////////////////////////////////////////////////////////////////
		// key
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void OnAssistKey(byte keyCode) {
			// Forwards the assist key to the key tab.
			pageKey.OnAssistKey(keyCode);
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void OnAssistClear() {
			pageKey.OnAssistClear();
		}

		// ////////////////////////////////////////////////////////////////////////////
		// sound
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool GetSoundPath(out string profilePath, out string stepUpPath, out string clicksPath, out string shiftPath) {
			// With no profile selected, the method returns false and sets all four paths to empty
			// strings.
			if (dataProfile_ != null) {
				profilePath = dataProfile_.profileSoundPath_;
				stepUpPath = dataProfile_.stepUpSoundPath_;
				clicksPath = dataProfile_.clicksSoundPath_;
				shiftPath = dataProfile_.shiftSoundPath_;
				return true;
			} else {
				profilePath = stepUpPath = clicksPath = shiftPath = "";
			}
			return false;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool GetDefaultSoundPath(out string profilePath, out string stepUpPath, out string clicksPath, out string shiftPath) {
			profilePath = resource_.GetDefaultProfileSoundPath();
			stepUpPath = resource_.GetDefaultStepUpSoundPath();
			clicksPath = resource_.GetDefaultClicksSoundPath();
			shiftPath = resource_.GetDefaultShiftSoundPath();
			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool SetSoundPath(string profilePath, string stepUpPath, string clicksPath, string shiftPath) {
			// Stores the paths only when a profile is selected and the step-up, clicks and shift
			// paths are all non-empty; profilePath may be empty. UpdaetOutProfile is then called
			// on the profile.
			if (dataProfile_ != null && !stepUpPath.IsEmpty() && !clicksPath.IsEmpty() && !shiftPath.IsEmpty()) {
				dataProfile_.profileSoundPath_ = profilePath;
				dataProfile_.stepUpSoundPath_ = stepUpPath;
				dataProfile_.clicksSoundPath_ = clicksPath;
				dataProfile_.shiftSoundPath_ = shiftPath;
				dataProfile_.UpdaetOutProfile();

				return true;
			}
			return false;
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnFormClosing(object sender, FormClosingEventArgs e) {
			// Unless exit_ is set, closing the window, including from the title bar, is cancelled
			// and Minimize hides it; the runtime is stopped only in OnFormClosed.
			if (exit_ == false) {
				e.Cancel = true;
				Minimize();
			}
		}
	}
}
