/*
 * Builds and refreshes the tray icon's context menu. CreateIconMenu empties iconContextMenuStrip_
 * and adds one item per profile, tagged with its DataProfile. It then adds fixed command items
 * tagged with IconMenuKind and attaches the strip to notifyIcon. UpdateIconMenu recomputes the
 * check marks from the form's fields, using the Tag's type to tell profile entries from commands.
 * The click handlers forward to form methods through form_, and the toggle methods they reach call
 * UpdateIconMenu and UpdateMainMenu, which keeps the tray and the menu bar in step.
 */
using System;
using System.Windows.Forms;

namespace LLJoyGUI {
	public partial class LLJoyForm : Form {
		/// <summary>
		/// Tag values for the fixed tray items; UpdateIconMenu switches on them to decide each
		/// item's check state.
		/// </summary>
		private enum IconMenuKind {
			Save
			, Reload
			, DisableLLJoy
			, DisableWatching
			, EnableProfileSound
			, RefindJoystick
			, StartMinimize
			, ResetLLJoy
			, ShowWindow
			, Exit
			, About
		}


		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool CreateIconMenu() {
			ToolStripMenuItem item = null;

			// The older ContextMenu property is cleared so that only the ContextMenuStrip assigned
			// at the end is attached to the icon.
			notifyIcon.ContextMenu = null;
			// Clearing first means a repeated call rebuilds the list instead of appending a second
			// copy of every item.
			iconContextMenuStrip_.Items.Clear();

			// One entry per profile, in data_.profile_ order. The Tag holds the DataProfile
			// object, so the click handler and UpdateIconMenu work from the object rather than the
			// text, and two profiles with the same name stay distinct.
			foreach (DataProfile profile in data_.profile_) {
				item = new ToolStripMenuItem();
				item.Text = profile.name_;
				item.Tag = profile;
				item.Click += new EventHandler(OnIconProfileClick);
				iconContextMenuStrip_.Items.Add(item);
			}
			// Adding the string "-" makes the strip create a separator, which the exact type test
			// in UpdateIconMenu then skips.
			iconContextMenuStrip_.Items.Add("-");

			item = new ToolStripMenuItem();
			item.Tag = IconMenuKind.DisableLLJoy;
			// GetLabel takes a resource key and an English fallback text; the ampersand marks the
			// access key.
			item.Text = resource_.GetLabel("Icon.Menu.DisableLLJoy", "&Disable LLJoy");
			item.Click += new EventHandler(OnIconDisableLLJoy);
			iconContextMenuStrip_.Items.Add(item);

			item = new ToolStripMenuItem();
			item.Tag = IconMenuKind.DisableWatching;
			item.Text = resource_.GetLabel("Icon.Menu.DisableWatching", "Disable &Watching");
			item.Click += new EventHandler(OnIconDisableWatching);
			iconContextMenuStrip_.Items.Add(item);

			item = new ToolStripMenuItem();
			item.Tag = IconMenuKind.EnableProfileSound;
			item.Text = resource_.GetLabel("Icon.Menu.EnableProfileSound", "Enable &Profile Sound");
			item.Click += new EventHandler(OnIconEnableProfileSound);
			iconContextMenuStrip_.Items.Add(item);

			item = new ToolStripMenuItem();
			item.Tag = IconMenuKind.RefindJoystick;
			item.Text = resource_.GetLabel("Icon.Menu.RefindJoystick", "Re&find Joystick");
			item.Click += new EventHandler(OnIconRefindJoystick);
			iconContextMenuStrip_.Items.Add(item);

			iconContextMenuStrip_.Items.Add("-");

			item = new ToolStripMenuItem();
			item.Tag = IconMenuKind.ShowWindow;
			item.Text = resource_.GetLabel("Icon.Menu.ShowWindow", "&Show Window");
			item.Click += new EventHandler(OnIconShowWindowClick);
			iconContextMenuStrip_.Items.Add(item);

			item = new ToolStripMenuItem();
			item.Tag = IconMenuKind.ResetLLJoy;
			item.Text = resource_.GetLabel("Icon.Menu.ResetLLJoy", "&Reset LLJoy");
			item.Click += new EventHandler(OnIconResetLLJoy);
			iconContextMenuStrip_.Items.Add(item);

			item = new ToolStripMenuItem();
			item.Tag = IconMenuKind.Exit;
			item.Text = resource_.GetLabel("Icon.Menu.ExitApplication", "&Exit");
			item.Click += new EventHandler(OnIconExitClick);
			iconContextMenuStrip_.Items.Add(item);

			notifyIcon.ContextMenuStrip = iconContextMenuStrip_;
			// Sets the initial check marks, including the Indeterminate mark on the active
			// profile.
			UpdateIconMenu();
			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void UpdateIconMenu() {
			// Re-entry guard: while the loop below runs, a nested call returns at once without
			// touching any item.
			if (updateIcon_) {
				return;
			}
			updateIcon_ = true;
			ToolStripMenuItem item;
			foreach (object obj in iconContextMenuStrip_.Items) {
				// The exact type comparison skips the separators, which are not ToolStripMenuItem.
				if (obj.GetType() == typeof(ToolStripMenuItem)) {
					item = (ToolStripMenuItem)obj;
					// Each item built by CreateIconMenu carries either a DataProfile or an
					// IconMenuKind in its Tag, and the Tag's type picks the branch.
					if (item.Tag.GetType() == typeof(DataProfile)) {
						// The comparison is by reference with dataProfile_. The active profile
						// gets Indeterminate instead of Checked, and every other profile is
						// unchecked.
						if((DataProfile)item.Tag == dataProfile_) {
							item.CheckState = CheckState.Indeterminate;
						} else {
							item.CheckState = CheckState.Unchecked;
						}

					} else if (item.Tag.GetType() == typeof(IconMenuKind)) {
						// Each toggle item mirrors one bool field. Kinds without a case here, such
						// as ShowWindow, ResetLLJoy and Exit, keep their current state.
						switch ((IconMenuKind)item.Tag) {
						case IconMenuKind.DisableLLJoy:
							if (disableLLJoy_) {
								item.CheckState = CheckState.Checked;
							} else {
								item.CheckState = CheckState.Unchecked;
							}
							break;
						case IconMenuKind.DisableWatching:
							if (disableWatching_) {
								item.CheckState = CheckState.Checked;
							} else {
								item.CheckState = CheckState.Unchecked;
							}
							break;
						case IconMenuKind.EnableProfileSound:
							if (enableProfileSound_) {
								item.CheckState = CheckState.Checked;
							} else {
								item.CheckState = CheckState.Unchecked;
							}
							break;
						case IconMenuKind.StartMinimize:
							if (startMinimize_) {
								item.CheckState = CheckState.Checked;
							} else {
								item.CheckState = CheckState.Unchecked;
							}
							break;
						default:
							break;
						}
					}
				}
			}
			updateIcon_ = false;
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnIconProfileClick(Object sender, System.EventArgs e) {
			// The Tag set in CreateIconMenu supplies the profile object, and the profile tab's
			// ChangeProfile performs the switch.
			DataProfile profile = (DataProfile)((ToolStripMenuItem)sender).Tag;
			pageProfile.ChangeProfile(profile);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnIconDisableLLJoy(Object sender, System.EventArgs e) {
			// form_ is the static reference that the constructor sets to this window, so these
			// handlers reach the same instance and the same methods as the menu bar.
			form_.DisableLLJoy();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnIconDisableWatching(Object sender, System.EventArgs e) {
			form_.DisableWatching();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnIconEnableProfileSound(Object sender, System.EventArgs e) {
			form_.EnableProfileSound();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnIconRefindJoystick(Object sender, System.EventArgs e) {
			form_.RefindJoystick();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnIconResetLLJoy(Object sender, System.EventArgs e) {
			form_.ResetLLJoy();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnIconShowWindowClick(Object sender, System.EventArgs e) {
			form_.ShowMainForm();
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnIconExitClick(Object sender, System.EventArgs e) {
			// exit_ must be set before Close. While exit_ is false, OnFormClosing cancels the
			// close and only hides the window.
			exit_ = true;
			form_.Close();
		}
	}
}
