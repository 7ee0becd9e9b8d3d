/*
 * Opens the import dialog for profiles, pages and functions, exports the current profile to a file
 * chosen by the user, and merges a list of functions into the current page. Each import opener
 * first disposes any earlier ImportForm, then creates a new one with its own set of flags and
 * shows it modally. OnExchangeFunctions replaces functions by assignment code, re-sorts the page
 * and rebuilds its tree, and then moves the view to the function that was selected. The two click
 * handlers at the end play animations on the status-bar label.
 */
namespace LLJoyGUI {
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Windows.Forms;
	using System.Security.Cryptography;
	using LLJoyGUI.Properties;

	public partial class LLJoyForm : Form {

		// ////////////////////////////////////////////////////////////////////////////
		// profile
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void OnProfileImport() {
			// 古いフォーム見える時何回も広がる不具合
			if (importForm_ != null) {
				// Any earlier dialog is hidden and disposed, and the field cleared, before a new
				// one is made.
				importForm_.Hide();
				importForm_.Dispose();
				importForm_ = null;
			}
			// This call passes null where OnFunctionImport passes the current profile and page.
			importForm_ = new ImportForm(form_, false, true, false, false, false, null, null);
			if (importForm_ != null) {
				// ShowDialog blocks until the dialog is closed.
				importForm_.ShowDialog();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool ImportProfile(DataProfile profile) {
			// Delegates to the profile tab and returns its result.
			return pageProfile.ImportProfile(profile);
		}

		// ////////////////////////////////////////////////////////////////////////////
		private string ExternalProfileSelctionDialog() {
			string resultPath = "";
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Title = resource_.GetLabel("Export.SaveProfileDialog", "Please input a external profile path");
			// The dialog starts in the last import folder, and the chosen folder is stored after
			// OK, so the next dialog opens where this one ended.
			dialog.InitialDirectory = resource_.GetLastImportFolder();
			dialog.FileName = "Export.prf";
			// The filter has two entries, .prf files first and then all files; each description is
			// followed by its pattern, separated by |.
			dialog.Filter = resource_.GetMessage("Export.ProfileExtention", "export profile(*.prf)") + "|*.prf|" + resource_.GetMessage("Export.AllFile", "all files(*.*)") + "|*.*";
			dialog.RestoreDirectory = true;

			if (dialog.ShowDialog() == DialogResult.OK) {
				resultPath = dialog.FileName;
				resource_.SetLastImportFolder(Path.GetDirectoryName(resultPath));
			}
			dialog.Dispose();
			// Returns an empty string when the dialog is cancelled, which OnProfileExport checks
			// before exporting.
			return resultPath;
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void OnProfileExport() {
			// Export does nothing without a current profile or when the user cancels the file
			// dialog.
			if (dataProfile_ != null) {
				string path = ExternalProfileSelctionDialog();
				if (!path.IsEmpty()) {
					// The export goes through a DataPortingProfile built from the current profile.
					// It is stamped with today's date as year/month/day without zero padding and
					// with the executing assembly's version.
					DataPortingProfile portProf = new DataPortingProfile(dataProfile_);
					DateTime today = DateTime.Today;
					portProf.saveDate_ = today.Year.ToString() + "/" + today.Month.ToString() + "/" + today.Day.ToString();

					Assembly myAssembly = Assembly.GetExecutingAssembly();
					portProf.saveVersion_ = myAssembly.GetName().Version.ToString();

					if (portProf.Export(path)) {
						DisplayStatus(resource_.GetMessage("Export.Saved", "Export a profile Successfully."));
					} else {
						DisplayStatus(resource_.GetMessage("Export.NotSave", "cannot export a profile."), Status.Error);
					}
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		// page
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void OnPageImport() {
			// 古いフォーム見える時何回も広がる不具合
			if (importForm_ != null) {
				importForm_.Hide();
				importForm_.Dispose();
				importForm_ = null;
			}
			importForm_ = new ImportForm(form_, true, false, true, false, false, null, null);
			if (importForm_ != null) {
				importForm_.ShowDialog();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public bool ImportPage(DataPage page) {
			return pageProfile.ImportPage(page);
		}

		// ////////////////////////////////////////////////////////////////////////////
		// key
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void OnFunctionImport(DataProfile profile, DataPage page) {
			// 古いフォーム見える時何回も広がる不具合
			if (importForm_ != null) {
				importForm_.Hide();
				importForm_.Dispose();
				importForm_ = null;
			}
			// A function import passes the current profile and page to the dialog.
			importForm_ = new ImportForm(form_, true, true, false, true, true, profile, page);
			if (importForm_ != null) {
				importForm_.ShowDialog();
				// After the modal dialog closes, the selected function is selected again with the
				// same index. SetSelectedFunction then only rewrites that node's text with the *
				// marker, using the function's current data.
				if (dataFunction_ != null) {
					SetSelectedFunction(dataFunction_, dataFunction_.nodeIndex_);
				}
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		// key
		// ////////////////////////////////////////////////////////////////////////////
		/// <summary/>
		public void OnExchangeFunctions(List<DataFunction> functions) {
			if (dataProfile_ != null && dataPage_ != null) {
				// An empty list returns before tree events are disabled, so the enable at the end
				// is not skipped while events stay off.
				if(functions.Count == 0) { return; }

				// Tree events and tab redraw are suspended for the whole merge and resumed at the
				// end in reverse order.
				DisableTreeEvent();
				tabControl.BeginUpdate();

				foreach(DataFunction func in functions) {
					// Every function on the page whose assign_.raw_ equals an incoming function's
					// code is removed first, including duplicates, so each incoming code ends up
					// with exactly one entry.
					dataPage_.function_.RemoveAll(d => d.assign_.raw_ == func.assign_.raw_);
				}

				DataFunction changedFunction = null;
				foreach(DataFunction func in functions) {
					// New DataFunction objects built from the incoming ones are added. The first
					// one whose code matches the selected function's code is kept to reselect,
					// because the selected object itself may have been removed above.
					DataFunction bkup = new DataFunction(func);
					dataPage_.function_.Add(bkup);
					if (changedFunction == null && dataFunction_ != null && bkup.assign_.raw_ == dataFunction_.assign_.raw_) {
						changedFunction = bkup;
					}
				}

				// After sorting, the page's tree is rebuilt and each function is passed to
				// UpdateOutFunction.
				dataPage_.SortFunction();
				dataPage_.UpdateTree();
				foreach(DataFunction func in dataPage_.function_) {
					dataPage_.UpdateOutFunction(func);
				}

				if(changedFunction != null) {
					ChangeFunction(dataProfile_, dataPage_, changedFunction);
					// The tab follows the action: Bits shows the mouse tab, while Key and every
					// other action show the key tab.
					switch(changedFunction.func_.action_) {
					case FuncAction.Key:
						if(tabControl.SelectedTab != tabPageKey) {
							tabControl.SelectedTab = tabPageKey;
						}
						break;

					case FuncAction.Bits:
						if(tabControl.SelectedTab != tabPageMouse) {
							tabControl.SelectedTab = tabPageMouse;
						}
						break;

					default:
						if(tabControl.SelectedTab != tabPageKey) {
							tabControl.SelectedTab = tabPageKey;
						}
						break;
					}
				}

				tabControl.EndUpdate();
				EnableTreeEvent();
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnJoynerHit(object sender, EventArgs e) {
			// Clicks on the label animate only while displayAnimation_ is on.
			if (displayAnimation_) {
				AnimationlabelJoyner.AnimatonStart(AnimationKind.Hit);
			}
		}

		// ////////////////////////////////////////////////////////////////////////////
		private void OnJoynerDoubleHit(object sender, EventArgs e) {
			if (displayAnimation_) {
				AnimationlabelJoyner.AnimatonStart(AnimationKind.DoubleHit);
			}
		}

	}
}
