/*
 * Builds the window's menu bar and keeps its check marks in line with the form's settings.
 * CreateMainMenu clears menuStrip and adds File, Option and Help menus, and every item in them
 * carries a MainMenuItemKind tag. The Language and Keyboard submenus list the names that resource_
 * returns. UpdateMainMenu passes each top menu's items to UpdateMenuSub, which recurses into items
 * tagged HaveSubMenu and sets checks for the toggles, the current language and keyboard, and the
 * animation setting. Choosing a different language or keyboard stores it, releases the program
 * mutex, closes the form and restarts the application; the other handlers forward to form methods.
 */
using System;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;
using LLJoyGUI;

namespace LLJoyGUI {
	public partial class LLJoyForm : Form {
		/// <summary>
		/// Tags that UpdateMenuSub switches on. HaveSubMenu marks a parent whose drop-down entries
		/// are updated recursively. LanguageItem and KeyboardItem mark entries whose text is
		/// compared with the current choice.
		/// </summary>
		private enum MainMenuItemKind {
			Save
			, Reload
			, DisableLLJoy
			, DisableWatching
			, EnableProfileSound
			, RefindJoystick
			, StartMinimize
			, HaveSubMenu
			, LanguageItem
			, KeyboardItem
			, GetOutJoyner
			, ShowManual
			, HowToUseLLJoy
			, MasteringLLJoy
			, ResetLLJoy
			, ReportError
			, Exit
			, About
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool CreateMainMenu() {
			ToolStripMenuItem menu = null;
			ToolStripMenuItem item = null;
			ToolStripMenuItem subItem = null;
			// Each separator needs its own instance, because a ToolStripItem belongs to only one
			// collection at a time.
			ToolStripSeparator separator0 = new ToolStripSeparator();
			ToolStripSeparator separator1 = new ToolStripSeparator();
			ToolStripSeparator separator2 = new ToolStripSeparator();

			// Clearing first makes a repeated call rebuild the bar instead of appending a second
			// set of menus.
			menuStrip.Items.Clear();

			// file
			menu = new ToolStripMenuItem();
			// Each label comes from resource_ by key, with an English fallback; the ampersand
			// marks the access key.
			menu.Text = resource_.GetLabel("Menu.File", "&File");
			menuStrip.Items.Add(menu);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.File.Save", "&Save Profile");
			item.Tag = MainMenuItemKind.Save;
			item.Click += new EventHandler(OnMenuSaveProfile);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.File.Reload", "&Reload Profile");
			item.Tag = MainMenuItemKind.Reload;
			item.Click += new EventHandler(OnMenuLoadProfile);
			menu.DropDownItems.Add(item);

			menu.DropDownItems.Add(separator0);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.File.Exit", "&Exit Application");
			item.Tag = MainMenuItemKind.Exit;
			// Exit reuses the tray's exit handler, so it sets exit_ and closes along the same
			// path.
			item.Click += new EventHandler(OnIconExitClick);
			menu.DropDownItems.Add(item);

			// option
			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Menu.Option", "&Option");
			menuStrip.Items.Add(menu);

			// Start Minimize only records a setting for the next start; the running window is not
			// hidden.
			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Option.StartMinimize", "&Start Minimize");
			item.Tag = MainMenuItemKind.StartMinimize;
			item.Click += new EventHandler(OnMenuStartMinimize);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Option.DisableLLJoy", "&Disable LLJoy");
			item.Tag = MainMenuItemKind.DisableLLJoy;
			item.Click += new EventHandler(OnMenuDisableLLJoy);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Option.DisableWatching", "Disable &Watching");
			item.Tag = MainMenuItemKind.DisableWatching;
			item.Click += new EventHandler(OnMenuDisableWatching);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Option.EnableProfileSound", "Enable &Profile Sound");
			item.Tag = MainMenuItemKind.EnableProfileSound;
			item.Click += new EventHandler(OnMenuEnableProfileSound);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Option.Refind", "&Refind Joystick");
			item.Tag = MainMenuItemKind.RefindJoystick;
			item.Click += new EventHandler(OnMenuRefindJoystick);
			menu.DropDownItems.Add(item);

			menu.DropDownItems.Add(separator1);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Option.Language", "&Language");
			item.Tag = MainMenuItemKind.HaveSubMenu;
			// One entry per language name from resource_. The text serves both as the label and as
			// the value that UpdateMenuSub compares and OnMenuChangeLanguage passes to
			// ChangeLanguage, so it carries no access key marker.
			foreach (string name in resource_.GetLanguageList()) {
				subItem = new ToolStripMenuItem();
				subItem.Text = name;
				subItem.Tag = MainMenuItemKind.LanguageItem;
				subItem.Click += new EventHandler(OnMenuChangeLanguage);
				item.DropDownItems.Add(subItem);
			}
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Option.Keyboard", "&Keyboard");
			item.Tag = MainMenuItemKind.HaveSubMenu;
			// The keyboard list follows the same pattern: the entry text is the keyboard name
			// compared with GetCurrentKeyboard and passed to ChangeLanguage.
			foreach (string name in resource_.GetKeyboardList()) {
				subItem = new ToolStripMenuItem();
				subItem.Text = name;
				subItem.Tag = MainMenuItemKind.KeyboardItem;
				subItem.Click += new EventHandler(OnMenuChangeKeyboard);
				item.DropDownItems.Add(subItem);
			}
			menu.DropDownItems.Add(item);

			// help
			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Menu.Help", "&Help");
			menuStrip.Items.Add(menu);

			item = new ToolStripMenuItem();
			// This item's check means the animation is turned off, because UpdateMenuSub checks it
			// when displayAnimation_ is false.
			item.Text = resource_.GetLabel("Menu.Help.GetOutJoyner", "Joyner, &get out!");
			item.Tag = MainMenuItemKind.GetOutJoyner;
			item.Click += new EventHandler(OnMenuGetOutJoyner);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Help.Reset", "&Reset LLJoy");
			item.Tag = MainMenuItemKind.ResetLLJoy;
			item.Click += new EventHandler(OnMenuResetLLJoy);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Help.Report", "Re&port Error");
			item.Tag = MainMenuItemKind.ReportError;
			item.Click += new EventHandler(OnMenuReportError);
			menu.DropDownItems.Add(item);

			menu.DropDownItems.Add(separator2);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Help.Manual", "&Show LLJoy Manual");
			item.Tag = MainMenuItemKind.ShowManual;
			item.Click += new EventHandler(OnMenuShowManual);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Help.HowToUse", "&How To Use LLJoy");
			item.Tag = MainMenuItemKind.HowToUseLLJoy;
			item.Click += new EventHandler(OnMenuHowToUseLLJoy);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Help.Mastering", "&Mastering LLJoy");
			item.Tag = MainMenuItemKind.MasteringLLJoy;
			item.Click += new EventHandler(OnMenuMasteringLLJoy);
			menu.DropDownItems.Add(item);

			item = new ToolStripMenuItem();
			item.Text = resource_.GetLabel("Menu.Help.About", "&About LLJoy");
			item.Tag = MainMenuItemKind.About;
			item.Click += new EventHandler(OnMenuShowAbout);
			menu.DropDownItems.Add(item);

			// The initial check marks can only be set after every item exists.
			UpdateMainMenu();
			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void UpdateMenuSub(ToolStripItemCollection collection) {
			// Called once for each top-level drop-down and again for each HaveSubMenu item, which
			// reaches the language and keyboard entries one level down.
			foreach (object obj in collection) {
				// Separators fail the exact type test and are skipped.
				if (obj.GetType() == typeof(ToolStripMenuItem)) {
					ToolStripMenuItem menu = (ToolStripMenuItem)obj;
					if (menu.Tag.GetType() == typeof(MainMenuItemKind)) {
						switch ((MainMenuItemKind)menu.Tag) {
						case MainMenuItemKind.DisableLLJoy:
							if (disableLLJoy_) {
								menu.CheckState = CheckState.Checked;
							} else {
								menu.CheckState = CheckState.Unchecked;
							}
							break;
						case MainMenuItemKind.DisableWatching:
							if (disableWatching_) {
								menu.CheckState = CheckState.Checked;
							} else {
								menu.CheckState = CheckState.Unchecked;
							}
							break;
						case MainMenuItemKind.EnableProfileSound:
							if (enableProfileSound_) {
								menu.CheckState = CheckState.Checked;
							} else {
								menu.CheckState = CheckState.Unchecked;
							}
							break;
						case MainMenuItemKind.StartMinimize:
							if (startMinimize_) {
								menu.CheckState = CheckState.Checked;
							} else {
								menu.CheckState = CheckState.Unchecked;
							}
							break;
						case MainMenuItemKind.LanguageItem:
							// The check goes to the entry whose text exactly equals the current
							// language name; every other entry is unchecked.
							if (menu.Text == resource_.GetCurrentLanguage())
								menu.CheckState = CheckState.Checked;
							else
								menu.CheckState = CheckState.Unchecked;
							break;
						case MainMenuItemKind.KeyboardItem:
							if (menu.Text == resource_.GetCurrentKeyboard())
								menu.CheckState = CheckState.Checked;
							else
								menu.CheckState = CheckState.Unchecked;
							break;
						case MainMenuItemKind.GetOutJoyner:
							// The check is inverted here: checked when displayAnimation_ is false.
							if(displayAnimation_ == false) {
								menu.CheckState = CheckState.Checked;
							} else {
								menu.CheckState = CheckState.Unchecked;
							}
							break;
						case MainMenuItemKind.HaveSubMenu:
							// Recurses into the Language or Keyboard submenu. Those entries are
							// tagged LanguageItem or KeyboardItem, so the recursion goes no deeper
							// than one level.
							UpdateMenuSub(menu.DropDownItems);
							break;
						default:
							break;
						}
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void UpdateMainMenu() {
			// Re-entry guard: a nested call returns at once while this walk is running.
			if (updateMenu_) {
				return;
			}
			updateMenu_ = true;

			// The foreach casts each top-level item to ToolStripMenuItem. After CreateMainMenu the
			// bar holds the File, Option and Help menus, all of that type.
			foreach (ToolStripMenuItem menu in menuStrip.Items) {
				UpdateMenuSub(menu.DropDownItems);
			}

			updateMenu_ = false;
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuSaveProfile(Object sender, System.EventArgs e) {
			// SaveData writes data_ to the user data path and reports the outcome on the status
			// line.
			form_.SaveData();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuLoadProfile(Object sender, System.EventArgs e) {
			// Reload reads from the same path that SaveData writes. If the read fails, ReloadData
			// keeps the data currently in use.
			form_.ReloadData(resource_.userDataPath_);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuChangeLanguage(Object sender, System.EventArgs e) {
			// Picking the language already in use does nothing. Otherwise the new language is
			// stored, and the current keyboard is kept.
			if (resource_.GetCurrentLanguage() != ((ToolStripMenuItem)sender).Text) {
				resource_.ChangeLanguage(((ToolStripMenuItem)sender).Text, resource_.GetCurrentKeyboard());
				// StartMinimize flips startMinimize_ and stores the new value. When
				// start-minimized is on, this call turns the setting off before the restart.
				if (startMinimize_) {
					form_.StartMinimize();
				}
				// exit_ lets the Close below go through instead of OnFormClosing turning it into a
				// hide.
				exit_ = true;
				// The program mutex is released, closed and disposed, and its static reference
				// cleared, before the form closes and the application restarts.
				if (Program.mutex_ != null) {
					Program.mutex_.ReleaseMutex();
					Program.mutex_.Close();
					Program.mutex_.Dispose();
					Program.mutex_ = null;
				}
				form_.Close();
				// Application.Restart shuts this instance down and starts a new one, which reads
				// the stored language and keyboard.
				System.Windows.Forms.Application.Restart();
			}

		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuChangeKeyboard(Object sender, System.EventArgs e) {
			// Same sequence as the language handler, except that the keyboard changes and the
			// current language is kept.
			if (resource_.GetCurrentKeyboard() != ((ToolStripMenuItem)sender).Text) {
				resource_.ChangeLanguage(resource_.GetCurrentLanguage(), ((ToolStripMenuItem)sender).Text);
				if (startMinimize_) {
					form_.StartMinimize();
				}
				exit_ = true;
				if (Program.mutex_ != null) {
					Program.mutex_.ReleaseMutex();
					Program.mutex_.Close();
					Program.mutex_.Dispose();
					Program.mutex_ = null;
				}
				form_.Close();
				System.Windows.Forms.Application.Restart();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuDisableLLJoy(Object sender, System.EventArgs e) {
			form_.DisableLLJoy();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuDisableWatching(Object sender, System.EventArgs e) {
			form_.DisableWatching();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuEnableProfileSound(Object sender, System.EventArgs e) {
			form_.EnableProfileSound();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuStartMinimize(Object sender, System.EventArgs e) {
			// The menu bar and the tray share these form methods. Each toggle method refreshes
			// both menus itself, so the handlers only forward the call.
			form_.StartMinimize();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuRefindJoystick(Object sender, System.EventArgs e) {
			form_.RefindJoystick();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuShowManual(Object sender, System.EventArgs e) {
			form_.ShowManual();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuHowToUseLLJoy(Object sender, System.EventArgs e) {
			form_.HowToUseLLJoy();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuMasteringLLJoy(Object sender, System.EventArgs e) {
			form_.MasteringLLJoy();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuGetOutJoyner(Object sender, System.EventArgs e) {
			form_.GetOutJoyner();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuResetLLJoy(Object sender, System.EventArgs e) {
			form_.ResetLLJoy();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuReportError(Object sender, System.EventArgs e) {
			form_.ReportError();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnMenuShowAbout(Object sender, System.EventArgs e) {
			// The About form is shown modally and disposed afterwards, because a form closed after
			// ShowDialog is not disposed automatically.
			AboutForm about = new AboutForm(form_);
			about.ShowDialog();
			about.Dispose();
		}
	}
}
