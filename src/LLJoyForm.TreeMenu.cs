/*
 * Provides the tree's right-click menus and keyboard shortcuts for profiles, pages, processes and
 * functions, together with a one-slot clipboard held in copyCut_ and copyCutObj_. Copy stores a
 * new object built from the selected page or function, with copyCut_ false. Cut stores the
 * selected object itself, with copyCut_ true. Paste hands the object and the flag to the profile,
 * key or mouse tab and empties the slot after a cut. CopyCutClear drops a held cut when the object
 * being removed contains it, and most actions end by calling OnTreeNode so the tree and tabs move
 * to the resulting selection.
 */
namespace LLJoyGUI {
	using System;
	using System.Windows.Forms;
	using System.Security.Cryptography;
	using LLJoyGUI.Properties;
	using System.Security.Policy;

	public partial class LLJoyForm : Form {
		/// <summary>
		/// One tag per tree menu command, set on each item built in CreateTreeMenu.
		/// </summary>
		private enum TreeMenuKind {
			ProfileDuplicate
			, ProfileDelete
			, PageDuplicate
			, PageCut
			, PageCopy
			, PagePaste
			, PageDelete
			, ProcessDelete
			, FunctionInsert
			, FunctionDuplicate
			, FunctionCut
			, FunctionCopy
			, FunctionPaste
			, FunctionClear
			, FunctionDelete
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void CopyCutClear(object clearObj) {
			// The clipboard is cleared when clearObj is, or contains, the held object.
			bool isClear = false;
			if (clearObj == null) { return; }
			// Only a pending cut is tracked. A copy is a separate object, so removing its source
			// leaves the slot as it is and the copy can still be pasted.
			if (copyCut_ == false) { return; }
			if (copyCutObj_ == null) { return; }

			// Cases are chosen by the type names of the removed object and the held object. A
			// removed profile clears a held page whose xmlParent_ is that profile, or a held
			// function whose page belongs to it. A removed page clears itself or a function under
			// it. A removed function clears only itself.
			switch (clearObj.GetType().Name) {
			case "DataProfile":
				switch (copyCutObj_.GetType().Name) {
				case "DataPage":
					if (clearObj == (DataProfile)((DataPage)copyCutObj_).xmlParent_) {
						isClear = true;
					}
					break;

				case "DataFunction":
					// A cut function's page may be null, so it is checked before its parent
					// profile is read.
					DataPage parentPage = (DataPage)((DataFunction)copyCutObj_).xmlParent_;
					if (parentPage != null && clearObj == (DataProfile)parentPage.xmlParent_) {
						isClear = true;
					}
					break;
				}
				break;

			case "DataPage":
				switch (copyCutObj_.GetType().Name) {
				case "DataPage":
					if (clearObj == (DataPage)copyCutObj_) {
						isClear = true;
					}
					break;

				case "DataFunction":
					if (clearObj == ((DataFunction)copyCutObj_).xmlParent_) {
						isClear = true;
					}
					break;
				}
				break;

			case "DataFunction":
				if (copyCutObj_.GetType() == typeof(DataFunction) && clearObj == (DataFunction)copyCutObj_) {
					isClear = true;
				}
				break;
			}

			if (isClear) {
				copyCut_ = false;
				copyCutObj_ = null;
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private bool CreateTreeMenu() {
			// Builds four context strips: profile, page, process and function. The three
			// paste-type items are also kept in fields, so OnTreeMouseUp can enable or disable
			// them for the node that was clicked before the strip is shown.
			ToolStripMenuItem menu = null;

			// profile

			profileContextMenuStrip_ = new ContextMenuStrip();

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.ProfileDuplicate", "Duplicate");
			menu.Tag = TreeMenuKind.ProfileDuplicate;
			menu.Click += new EventHandler(OnTreeProfileDuplicate);
			profileContextMenuStrip_.Items.Add(menu);

			// Paste on a profile node pastes a held page into that profile.
			pastePageItem_ = new ToolStripMenuItem();
			menu = pastePageItem_;
			menu.Text = resource_.GetLabel("Tree.Menu.PagePaste", "Paste");
			menu.Tag = TreeMenuKind.PagePaste;
			menu.Click += new EventHandler(OnTreePagePaste);
			profileContextMenuStrip_.Items.Add(menu);

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.ProfileDelete", "Delete");
			menu.Tag = TreeMenuKind.ProfileDelete;
			menu.Click += new EventHandler(OnTreeProfileDelete);
			profileContextMenuStrip_.Items.Add(menu);


			// page

			pageContextMenuStrip_ = new ContextMenuStrip();

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.PageDuplicate", "Duplicate");
			menu.Tag = TreeMenuKind.PageDuplicate;
			menu.Click += new EventHandler(OnTreePageDuplicate);
			pageContextMenuStrip_.Items.Add(menu);

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.PageCut", "Cut");
			menu.Tag = TreeMenuKind.PageCut;
			menu.Click += new EventHandler(OnTreePageCut);
			pageContextMenuStrip_.Items.Add(menu);

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.PageCopy", "Copy");
			menu.Tag = TreeMenuKind.PageCopy;
			menu.Click += new EventHandler(OnTreePageCopy);
			pageContextMenuStrip_.Items.Add(menu);

			// Insert on a page node puts a held function into that page; Ctrl+V on a page node
			// runs the same handler.
			insertFunctionItem_ = new ToolStripMenuItem();
			menu = insertFunctionItem_;
			menu.Text = resource_.GetLabel("Tree.Menu.FunctionInsert", "Insert");
			menu.Tag = TreeMenuKind.FunctionInsert;
			menu.Click += new EventHandler(OnTreeFunctionInsert);
			pageContextMenuStrip_.Items.Add(menu);

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.PageDelete", "Delete");
			menu.Tag = TreeMenuKind.PageDelete;
			menu.Click += new EventHandler(OnTreePageDelete);
			pageContextMenuStrip_.Items.Add(menu);

			// process

			processContextMenuStrip_ = new ContextMenuStrip();

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.ProcessDelete", "Delete");
			menu.Tag = TreeMenuKind.ProcessDelete;
			menu.Click += new EventHandler(OnTreeProcessDelete);
			processContextMenuStrip_.Items.Add(menu);


			// function

			functionContextMenuStrip_ = new ContextMenuStrip();

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.FunctionDuplicate", "Duplicate");
			menu.Tag = TreeMenuKind.FunctionDuplicate;
			menu.Click += new EventHandler(OnTreeFunctionDuplicate);
			functionContextMenuStrip_.Items.Add(menu);

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.FunctionCut", "Cut");
			menu.Tag = TreeMenuKind.FunctionCut;
			menu.Click += new EventHandler(OnTreeFunctionCut);
			functionContextMenuStrip_.Items.Add(menu);

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.FunctionCopy", "Copy");
			menu.Tag = TreeMenuKind.FunctionCopy;
			menu.Click += new EventHandler(OnTreeFunctionCopy);
			functionContextMenuStrip_.Items.Add(menu);

			pasteFunctionItem_ = new ToolStripMenuItem();
			menu = pasteFunctionItem_;
			menu.Text = resource_.GetLabel("Tree.Menu.FunctionPaste", "Paste");
			menu.Tag = TreeMenuKind.FunctionPaste;
			menu.Click += new EventHandler(OnTreeFunctionPaste);
			functionContextMenuStrip_.Items.Add(menu);

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.FunctionClear", "Clear");
			menu.Tag = TreeMenuKind.FunctionClear;
			menu.Click += new EventHandler(OnTreeFunctionClear);
			functionContextMenuStrip_.Items.Add(menu);

			menu = new ToolStripMenuItem();
			menu.Text = resource_.GetLabel("Tree.Menu.FunctionDelete", "Delete");
			menu.Tag = TreeMenuKind.FunctionDelete;
			menu.Click += new EventHandler(OnTreeFunctionDelete);
			functionContextMenuStrip_.Items.Add(menu);

			return true;
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeProfileDuplicate(object sender, EventArgs e) {
			// After the profile tab duplicates the profile, the tree moves to whichever profile
			// dataProfile_ now holds.
			form_.pageProfile.DuplicateProfile();
			if(dataProfile_ != null) {
				OnTreeNode(dataProfile_.GetNode());
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeProfileDelete(object sender, EventArgs e) {
			// DeleteProfile removes the current profile, and ChangeProfile is then called with
			// whatever dataProfile_ holds afterwards. If no profile remains selected, the profile
			// group node data_.profNode_ is selected instead.
			form_.pageProfile.DeleteProfile();
			pageProfile.ChangeProfile(dataProfile_);
			if(dataProfile_ != null) {
				OnTreeNode(dataProfile_.GetNode());
			} else {
				// Setting SelectedNode raises BeforeSelect, and OnTreeBeforeSelect runs OnTreeNode
				// when tree events are enabled.
				treeViewMain.SelectedNode = data_.profNode_.GetNode();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreePageDuplicate(object sender, EventArgs e) {
			form_.pageProfile.DuplicatePage();
			if(dataPage_ != null) {
				OnTreeNode(dataPage_.GetNode());
			} else {
				OnTreeNode(dataProfile_.GetNode());
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreePageCut(object sender, EventArgs e) {
			// Cut keeps a reference to the live page with copyCut_ true; the slot is emptied after
			// one paste.
			if (dataPage_ != null) {
				copyCut_ = true;
				copyCutObj_ = dataPage_;
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreePageCopy(object sender, EventArgs e) {
			if (dataPage_ != null) {
				copyCut_ = false;
				// Copy stores a new DataPage built from the current one, with copyCut_ false. The
				// slot stays filled after a paste, so the page can be pasted again.
				copyCutObj_ = new DataPage(dataPage_);
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreePagePaste(object sender, EventArgs e) {
			if(dataProfile_ != null && copyCutObj_ != null) {
				if(copyCutObj_.GetType() == typeof(DataPage)) {
					// PastePage receives the cut flag and the held page, and the tree then moves
					// to whatever dataPage_ holds after the paste.
					pageProfile.PastePage(copyCut_, (DataPage)copyCutObj_);
					OnTreeNode(dataPage_.GetNode());

					// After a cut the slot is emptied, so the same object is pasted only once.
					if (copyCut_) {
						copyCut_ = false;
						copyCutObj_ = null;
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreePageDelete(object sender, EventArgs e) {
			form_.pageProfile.DeletePage();
			pageProfile.ChangeProfile(dataProfile_);
			if(dataPage_ != null) {
				OnTreeNode(dataPage_.GetNode());
			} else {
				OnTreeNode(dataProfile_.GetNode());
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeProcessDelete(object sender, EventArgs e) {
			form_.pageProfile.DeleteProcess();
			if (dataProcess_ != null) {
				OnTreeNode(dataProcess_.GetNode());
			} else {
				// If no process remains selected, the process group node data_.procNode_ is
				// selected.
				treeViewMain.SelectedNode = data_.procNode_.GetNode();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeFunctionInsert(object sender, EventArgs e) {
			// Insert needs a current profile and page and a held function. The function goes to
			// the key tab, the mouse tab, or both, depending on which of IsKeyFunction and
			// IsMouseFunction accept it.
			if (dataProfile_ != null && dataPage_ != null && copyCutObj_ != null) {
				if (copyCutObj_.GetType() == typeof(DataFunction)) {
					if(pageKey.IsKeyFunction((DataFunction)copyCutObj_)) {
						pageKey.InsertFunction(copyCut_, (DataFunction)copyCutObj_);
						if(dataFunction_ != null) { OnTreeNode(dataFunction_.GetNode()); }
					}
					if (pageMouse.IsMouseFunction((DataFunction)copyCutObj_)) {
						pageMouse.InsertFunction(copyCut_, (DataFunction)copyCutObj_);
						if(dataFunction_ != null) { OnTreeNode(dataFunction_.GetNode()); }
					}
					if (copyCut_) {
						copyCut_ = false;
						copyCutObj_ = null;
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeFunctionCopy(object sender, EventArgs e) {
			if (dataProfile_ != null && dataPage_ != null && dataFunction_ != null) {
				copyCut_ = false;
				copyCutObj_ = new DataFunction(dataFunction_);
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeFunctionCut(object sender, EventArgs e) {
			if (dataProfile_ != null && dataPage_ != null && dataFunction_ != null) {
				copyCut_ = true;
				copyCutObj_ = dataFunction_;
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeFunctionPaste(object sender, EventArgs e) {
			// Paste also needs a selected function as its target, besides the current profile,
			// page and a held function.
			if (dataProfile_ != null && dataPage_ != null && dataFunction_ != null && copyCutObj_ != null) {
				if (copyCutObj_.GetType() == typeof(DataFunction)) {
					// mouse records whether the target is a mouse function before anything
					// changes. After a key-function paste the tree is moved only when the target
					// was a mouse function, and after a mouse-function paste only when it was not.
					bool mouse = pageMouse.IsMouseFunction(dataFunction_);
					if (pageKey.IsKeyFunction((DataFunction)copyCutObj_)) {
						pageKey.PasteFunction(copyCut_, (DataFunction)copyCutObj_);
						if(mouse && dataFunction_ != null) { OnTreeNode(dataFunction_.GetNode()); }
					}
					if (pageMouse.IsMouseFunction((DataFunction)copyCutObj_)) {
						pageMouse.PasteFunction(copyCut_, (DataFunction)copyCutObj_);
						if(!mouse && dataFunction_ != null) { OnTreeNode(dataFunction_.GetNode()); }
					}
					if (copyCut_) {
						copyCut_ = false;
						copyCutObj_ = null;
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeFunctionDuplicate(object sender, EventArgs e) {
			if (dataFunction_ != null) {
				// Duplicate, clear and delete ask both the key tab and the mouse tab, so a
				// function that both accept is handled by both.
				if (form_.pageKey.IsKeyFunction(dataFunction_)) {
					form_.pageKey.DuplicateFunction();
				}
				if (form_.pageMouse.IsMouseFunction(dataFunction_)) {
					form_.pageMouse.DuplicateFunction();
				}
				if(dataFunction_ != null) { OnTreeNode(dataFunction_.GetNode()); }
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeFunctionClear(object sender, EventArgs e) {
			if (dataFunction_ != null) {
				if (form_.pageKey.IsKeyFunction(dataFunction_)) {
					form_.pageKey.ClearFunction();
				}
				if (form_.pageMouse.IsMouseFunction(dataFunction_)) {
					form_.pageMouse.ClearFunction();
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeFunctionDelete(object sender, EventArgs e) {
			if (dataFunction_ != null) {
				if (form_.pageKey.IsKeyFunction(dataFunction_)) {
					form_.pageKey.DeleteFunction();
				}
				if (form_.pageMouse.IsMouseFunction(dataFunction_)) {
					form_.pageMouse.DeleteFunction();
				}
				// After the delete, the key, mouse and gesture tabs receive dataFunction_, which
				// the delete may have changed, and the tree follows it if a function is still
				// selected.
				ChangeFunction(dataProfile_, dataPage_, dataFunction_);
				if(dataFunction_ != null) { OnTreeNode(dataFunction_.GetNode()); }
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private bool ConfirmDeleteDialog(string caption, string messages) {
			// Returns true only when the user presses OK; Cancel or closing the box returns false.
			return (MessageBox.Show(
				messages,
				caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeKeyPress(object sender, KeyPressEventArgs e) {
			// A key that OnTreeKeyDown acted on is also marked handled in KeyPress, so the tree
			// does not process the character as well.
			if (effectKey_ == true) {
				e.Handled = true;
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnTreeKeyDown(object sender, KeyEventArgs e) {
			// effectKey_ is reset on every key down and set only when a shortcut actually ran; the
			// KeyPress that follows a character key reads it.
			effectKey_ = false;
			TreeNode node = treeViewMain.SelectedNode;
			if(node == null) { return; }
			if(node.Tag == null) { return; }

			// Shortcuts depend on the type of the selected node's Tag. On a profile, Ctrl+D
			// duplicates, Ctrl+V pastes a page and Delete asks before deleting. On a page, Ctrl+C,
			// X, V and D copy, cut, insert a function and duplicate, and Delete asks first. On a
			// function, the same keys copy, cut, paste and duplicate, and Delete acts at once.
			switch (node.Tag.GetType().Name) {
			case "DataProfile":
				if(e.Control) {
					switch (e.KeyCode) {
					case Keys.D:
						OnTreeProfileDuplicate(sender, e);
						effectKey_ = true;
						break;
					case Keys.V:
						OnTreePagePaste(sender, e);
						effectKey_ = true;
						break;
					}

				} else {
					switch (e.KeyCode) {
					case Keys.Delete:
						// The confirmation shows the localized question with the profile's name in
						// quotes on a new line, and effectKey_ is set only if the user confirms.
						if (dataProfile_ != null && ConfirmDeleteDialog(
													resource_.GetMessage("Form.DeleteProfile.Caption", "Confirmation Deletion"),
													resource_.GetMessage("Form.DeleteProfile.Body", "Are you sure to delete this profile?") + "\r\n\"" + dataProfile_.name_ + "\"")) {
							OnTreeProfileDelete(sender, e);
							effectKey_ = true;
						}
						break;
					}
				}
				break;

			case "DataPage":
				if (e.Control) {
					switch (e.KeyCode) {
					case Keys.C:
						OnTreePageCopy(sender, e);
						effectKey_ = true;
						break;
					case Keys.X:
						OnTreePageCut(sender, e);
						effectKey_ = true;
						break;
					case Keys.V:
						// Ctrl+V on a page inserts a held function into it, not a page.
						OnTreeFunctionInsert(sender, e);
						effectKey_ = true;
						break;
					case Keys.D:
						OnTreePageDuplicate(sender, e);
						effectKey_ = true;
						break;
					}

				} else {
					switch (e.KeyCode) {
					case Keys.Delete:
						if (dataPage_ != null && ConfirmDeleteDialog(
													resource_.GetMessage("Form.DeletePage.Caption", "Confirmation Deletion"),
													resource_.GetMessage("Form.DeletePage.Body", "Are you sure to delete this page?") + "\r\n\"" + dataPage_.name_ + "\"")) {
							OnTreePageDelete(sender, e);
							effectKey_ = true;
						}
						break;
					}
				}
				break;

			case "DataFunction":
				if (e.Control) {
					switch (e.KeyCode) {
					case Keys.C:
						OnTreeFunctionCopy(sender, e);
						effectKey_ = true;
						break;
					case Keys.X:
						OnTreeFunctionCut(sender, e);
						effectKey_ = true;
						break;
					case Keys.V:
						OnTreeFunctionPaste(sender, e);
						effectKey_ = true;
						break;
					case Keys.D:
						OnTreeFunctionDuplicate(sender, e);
						effectKey_ = true;
						break;
					}

				} else {
					switch (e.KeyCode) {
					case Keys.Delete:
						// Function deletion runs without a confirmation dialog, unlike profile and
						// page deletion.
						OnTreeFunctionDelete(sender, e);
						effectKey_ = true;
						break;
					}
				}
				break;

			// Joystick, pair and assignment nodes have no shortcuts.
			case "DataJoystick":
			case "DataPair":
			case "DataAssign":
				break;
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnIconDoubleClick(object sender, MouseEventArgs e) {
			form_.ShowMainForm();
		}
	}
}
