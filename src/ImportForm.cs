/*
 * A dialog that brings profile, page, group or function data into the owning LLJoyForm. The source
 * is either a profile from the main form's data or one loaded from a .prf file. The constructor
 * flags decide which sources and parts are offered, and OnImportShown applies them once the form
 * is visible. After that, UpdateImport recomputes which controls are enabled and refills the chain
 * of lists: profile to page combo to function list, or group to function list. Every handler
 * checks and sets update_ so that combo and radio changes made by code return early instead of
 * re-entering UpdateImport. Groups stored in form_.data_.group_ are added, deleted, exported and
 * imported here, and the group combo is rebuilt after each change.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace LLJoyGUI
{
	public partial class ImportForm : Form {
		/// <summary>
		/// Only stores settings; nothing is filled until the Shown event. profile and page are kept
		/// only when internal selection is allowed, and profile_ then seeds the first internal
		/// profile choice in OnImportShown.
		/// </summary>
		public ImportForm(LLJoyForm form, bool internalSelection, bool externalSelection, bool pageSelection, bool groupSelection, bool functionSelection, DataProfile profile=null, DataPage page=null) {
			InitializeComponent();
			form_ = form;
			internalSelection_ = internalSelection;
			externalSelection_ = externalSelection;
			pageSelection_ = pageSelection;
			groupSelection_ = groupSelection;
			functionSelection_ = functionSelection;

			// The three constant section names below select where the localized title and control
			// captions are read from.
			resource_ = new LLJResource();
			resource_.SetLanguageSection(key_, label_, message_);
			Text = resource_.GetLabel("Title", "Import Editor");
			resource_.GetLabel(groupBoxImportSelection);
			resource_.GetLabel(radioImportInternal);
			resource_.GetLabel(radioImportExternal);
			resource_.GetLabel(labelExternalProfile);
			
			resource_.GetLabel(groupBoxPartSelection);
			resource_.GetLabel(radioImportPage);
			resource_.GetLabel(radioImportGroup);
			resource_.GetLabel(radioImportFunction);
			resource_.GetLabel(labelGroupName);
			resource_.GetLabel(buttonGroupAdd);
			resource_.GetLabel(buttonGroupDelete);
			resource_.GetLabel(buttonImport);
			resource_.GetLabel(buttonClose);
			
			// DropDownList stops typed entries, so each combo holds only the items added by code;
			// MultiExtended lets several functions be picked, which OnImportClick and OnGroupAdd
			// read through SelectedItems.
			comboBoxInternalProfile.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxImportPage.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxImportGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			listBoxImportFunction.SelectionMode = SelectionMode.MultiExtended;
			if (internalSelection_ == true) {
				profile_ = profile;
				page_ = page;
			}
		}
		private void OnImportShown(object sender, EventArgs e) {
			// Held true for the whole setup so that the SelectedIndex and Checked changes below,
			// which raise the index and checked handlers, return at once; one UpdateImport runs at
			// the end instead.
			update_ = true;
			
			//初期化
			if (internalSelection_ == true) {
				radioImportInternal.Visible = true;
				comboBoxInternalProfile.Visible = true;
		        if (form_ != null) {
					// Names are added in profile list order, so combo index i is profile i;
					// UpdateImport later maps the chosen name back to a profile.
					comboBoxInternalProfile.Items.AddRange(form_.data_.profile_.Select(p => p.name_).ToArray());
					if (comboBoxInternalProfile.Items.Count > 0) {
						if (profile_ != null) {
							// Finds the position of the passed profile by name, e.g. profiles A,
							// B, C with profile_ named B gives index 1; with no match nothing is
							// selected.
							var q = form_.data_.profile_.Select((p,i) => new { name_ = p.name_, i = i}).FirstOrDefault(o => o.name_ == profile_.name_);
							int index = (q != null)? q.i : -1;
							if (index != -1) {
								comboBoxInternalProfile.SelectedIndex = index;
							}
						} else {
							comboBoxInternalProfile.SelectedIndex = 0;
						}
						// Cleared so the passed profile only seeds the selection for this first
						// show.
						profile_ = null;
					}
				}
			} else{
				radioImportInternal.Visible = false;
				comboBoxInternalProfile.Visible = false;
			}

			if (externalSelection_ == true) {
				radioImportExternal.Visible = true;
				textBoxExternalPath.Visible = true;
				textBoxExternalPath.BackEnable(true);
				textBoxExternalProfile.Visible = true;
				textBoxExternalProfile.BackEnable(true);
				buttonExternalOpen.Visible = true;
				labelExternalProfile.Visible = true;
			} else {
				radioImportExternal.Visible = false;
				textBoxExternalPath.Visible = false;
				textBoxExternalProfile.Visible = false;
				buttonExternalOpen.Visible = false;
				labelExternalProfile.Visible = false;
			}
			// Internal wins when both sources are allowed.
			if (internalSelection_ == true) {
				radioImportInternal.Checked = true;
				radioImportExternal.Checked = false;
			} else if (externalSelection_ == true) {
				radioImportInternal.Checked = false;
				radioImportExternal.Checked = true;
			} else {
				radioImportInternal.Checked = false;
				radioImportExternal.Checked = false;
			}

			// The page radio stays visible but disabled when pages are not offered, while the
			// group and function controls are hidden instead.
			if (pageSelection_ == true) {
				radioImportPage.Enabled = true;
			} else {
				radioImportPage.Enabled = false;
			}
		    if (groupSelection_ == true) {
				radioImportGroup.Visible = true;
				comboBoxImportGroup.Visible = true;
				buttonGroupDelete.Visible = true;
				buttonImportGroup.Visible = true;
				buttonExportGroup.Visible = true;
				labelGroupName.Visible = true;
				textBoxGroupName.Visible = true;
				buttonGroupAdd.Visible = true;
				comboBoxImportGroup.Items.Clear();
				// The group combo is refilled from the main form's group list each time the form
				// is shown.
				comboBoxImportGroup.Items.AddRange(form_.data_.group_.ToArray());
			} else {
				radioImportGroup.Visible = false;
				comboBoxImportGroup.Visible = false;
				buttonGroupDelete.Visible = false;
				buttonImportGroup.Visible = false;
				buttonExportGroup.Visible = false;
				labelGroupName.Visible = false;
				textBoxGroupName.Visible = false;
				buttonGroupAdd.Visible = false;
			}
			if (functionSelection_ == true) {
				radioImportFunction.Visible = true;
			} else {
				radioImportFunction.Visible = false;
			}
			
			// Default part is page, then function, then group; with none offered every part radio
			// is unchecked, and OnImportClick then imports the whole profile.
			if (pageSelection_ == false && groupSelection_ == false
				&& functionSelection_ == false) {
				radioImportPage.Checked = false;
				radioImportGroup.Checked = false;
				radioImportFunction.Checked = false;
			} else if (pageSelection_ == true) {
				radioImportPage.Checked = true;
			} else if (functionSelection_ == true) {
				radioImportFunction.Checked = true;
			} else {
				radioImportGroup.Checked = true;
			}
			
			update_ = false;
			UpdateImport();
		}

		/// <summary>
		/// Returns at once while another update runs, and sets update_ itself so the SelectedIndex
		/// changes it makes do not recurse. It has two modes: group mode lists a stored group's
		/// functions, and the other mode lists the functions of the chosen profile's page.
		/// </summary>
		private void UpdateImport() {
			if (update_ == true) return;
			
			DataProfile dp = null;
			DataPage   dpg = null;
			DataGroup dgp = null;
			
			update_ = true; {
				if (groupSelection_ == true && radioImportGroup.Checked == true) {
					radioImportInternal.SetEnable(false);
					radioImportExternal.SetEnable(false);
					radioImportPage.SetEnable(false);
					comboBoxInternalProfile.SetEnable(false);
					buttonExternalOpen.SetEnable(false);
                    textBoxExternalPath.BackEnable(false);
					textBoxExternalProfile.BackEnable(false);
					labelExternalProfile.SetEnable(false);
					labelGroupName.SetEnable(true);
					textBoxGroupName.SetEnable(true);
					buttonGroupAdd.SetEnable(true);
					comboBoxImportPage.SetEnable(false);
					buttonImportGroup.SetEnable(true);
					// Group export is enabled only when MainCheckUnlimitedLicense returns true.
					buttonExportGroup.SetEnable(form_.MainCheckUnlimitedLicense());
					comboBoxImportGroup.SetEnable(true);
					buttonGroupDelete.SetEnable(true);
					
					// Guards the indexed read; with an empty combo or index -1 no group is chosen.
					if (comboBoxImportGroup.IsItemsRange()) {
						dgp = (DataGroup)comboBoxImportGroup.Items[comboBoxImportGroup.SelectedIndex];
					} else {
						dgp = null;//通常は到達しない
					}
				    // The function list is reloaded only when the chosen group changed or
				    // OnCheckedSelectionChanged asked for it through updateGroup_; otherwise the
				    // user's current function selection survives the refresh.
				    if (selectGroup_ != dgp || updateGroup_ == true) {
				        selectGroup_ = dgp;
						updateGroup_ = false;
						listBoxImportFunction.Items.Clear();
						if (selectGroup_ != null) {
							listBoxImportFunction.Items.AddRange(selectGroup_.function_.ToArray());
							if (listBoxImportFunction.Items.Count > 0){
						        listBoxImportFunction.SelectedIndex = 0;
								DataFunction f = (DataFunction)listBoxImportFunction.Items[0];
								selectFunction_ = null;
							}
						}
					}
				} else {
					// Outside group mode each radio follows its constructor flag. Naming and
					// adding stay on so the current function selection can be saved as a group,
					// while the group choosing, deleting and file buttons are off.
					radioImportInternal.SetEnable(internalSelection_);
					radioImportExternal.SetEnable(externalSelection_);
					labelExternalProfile.SetEnable(externalSelection_);
					comboBoxImportPage.SetEnable(true);
					radioImportPage.SetEnable(pageSelection_);
					radioImportFunction.SetEnable(functionSelection_);
					radioImportGroup.SetEnable(groupSelection_);
					buttonGroupAdd.SetEnable(groupSelection_);
					labelGroupName.SetEnable(groupSelection_);
					textBoxGroupName.SetEnable(groupSelection_);
					comboBoxImportGroup.SetEnable(false);
					buttonGroupDelete.SetEnable(false);
					buttonImportGroup.SetEnable(false);
					buttonExportGroup.SetEnable(false);
				    
					// The internal profile is found by the combo's displayed name; with duplicate
					// names the first profile in the list is used.
					if (radioImportInternal.Checked) {
						comboBoxInternalProfile.SetEnable(true);
						buttonExternalOpen.SetEnable(false);
						textBoxExternalPath.BackEnable(false);
						textBoxExternalProfile.BackEnable(false);
						if (comboBoxInternalProfile.IsItemsRange()) {
							String name = comboBoxInternalProfile.Items[comboBoxInternalProfile.SelectedIndex].ToString();
							dp = form_.data_.profile_.FirstOrDefault(p => p.name_ == name);
						}
					} else if (radioImportExternal.Checked) {
						comboBoxInternalProfile.SetEnable(false);
						buttonExternalOpen.SetEnable(true);
						textBoxExternalPath.BackEnable(true);
						textBoxExternalProfile.BackEnable(true);
						// An external source always uses the profile of the last file that was
						// loaded; with no file loaded there is no profile and the page list is
						// emptied.
						if (porting_ != null) {
							dp = porting_.profile_;
						} else {
							dp = null;
						}
					}
			        // The page combo is rebuilt only when the profile changes. The first page is
			        // selected, and selectPage_ is cleared so the check below is sure to reload
			        // the function list. A profile with no pages, or no profile, leaves no page.
			        if (selectProfile_ != dp) {
						selectProfile_ = dp;
						comboBoxImportPage.Items.Clear();
						if (selectProfile_ != null) {
							comboBoxImportPage.Items.AddRange(selectProfile_.page_.ToArray());
							if (comboBoxImportPage.Items.Count > 0) {
						        comboBoxImportPage.SelectedIndex = 0;
								dpg = (DataPage)comboBoxImportPage.Items[0];
								selectPage_ = null;
							} else {
						        comboBoxImportPage.SelectedIndex = -1;
								dpg = null;
								selectPage_ = null;
							}
						}
					} else if (comboBoxImportPage.IsItemsRange()) {
						dpg = (DataPage)comboBoxImportPage.Items[comboBoxImportPage.SelectedIndex];
					} else {
						dpg = null;//通常到達しない
					}
					
					
			        // The function list is refilled from the page's GetDisplayList when the page
			        // changed or updatePage_ was set, and its first entry is selected.
			        if (selectPage_ != dpg || updatePage_ == true) {
			            selectPage_ = dpg;
						updatePage_ = false;
						listBoxImportFunction.Items.Clear();
						if (!groupSelection_ || !radioImportGroup.Checked) {
							//ファンクションリストを更新
							if (selectPage_ != null) {
								List<DataFunction> functions = selectPage_.GetDisplayList();
						        listBoxImportFunction.Items.AddRange(functions.ToArray());
						        if (listBoxImportFunction.Items.Count > 0){
						            listBoxImportFunction.SelectedIndex = 0;
									DataFunction f = (DataFunction)listBoxImportFunction.Items[0];
									selectFunction_ = null;
								}
							} 
						} 
					}
				}
			} update_ = false;
		}	
			
		/// <summary>
		/// User index changes simply trigger a refresh; indexes outside the items, such as -1 after
		/// Items.Clear, are ignored.
		/// </summary>
		private void OnProfileIndexChanged(object sender, EventArgs e) {
			if (update_ == true) return;
			if(!comboBoxInternalProfile.IsItemsRange()) return;
			update_ = true;{} update_ = false;
			UpdateImport();
		}
		private void OnPageIndexChanged(object sender, EventArgs e) {
			if (update_ == true) return;
			if(!comboBoxImportPage.IsItemsRange()) return;
			update_ = true;{} update_ = false;
			UpdateImport();
		}
		private void OnGroupIndexChanged(object sender, EventArgs e) {
			if (update_ == true) return;
			if(!comboBoxImportGroup.IsItemsRange()) return;
			update_ = true;{} update_ = false;
			UpdateImport();
		}
		/// <summary>
		/// With the same page and no reload flag, UpdateImport leaves the list untouched, so
		/// picking functions only refreshes enabled states.
		/// </summary>
		private void OnFunctionIndexChanged(object sender, EventArgs e) {
			if (update_ == true) return;
			if (!listBoxImportFunction.IsItemsRange()) return;
			update_ = true;{} update_ = false;
			UpdateImport();
		}
		/// <summary>
		/// Returns the chosen path, or oldPath when cancelled, so the caller's path comparison
		/// detects a cancel. The chosen folder is remembered as the start folder for the next
		/// dialog.
		/// </summary>
		private String ExternalProfileSelctionDialog(String oldPath) {
			String selectPath = "";
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = resource_.GetLabel("Import.OpenProfileDialog", "Please select a external profile");
			ofd.InitialDirectory = resource_.GetLastImportFolder();
			ofd.FileName = "";
			ofd.Filter = resource_.GetMessage("Import.ProfileExtention", "export profile(*.prf)") + "|*.prf|" + resource_.GetMessage("Import.AllFile", "all files(*.*)") + "|*.*";
			ofd.RestoreDirectory = true;
			ofd.ShowReadOnly = true;
			ofd.ReadOnlyChecked = true;
			if (ofd.ShowDialog() == DialogResult.OK) {
				selectPath  = ofd.FileName; //ファイル名を保持する
				resource_.SetLastImportFolder(Path.GetDirectoryName(selectPath));
			} else {
				selectPath = oldPath;
			}
			
			ofd.Dispose();
			
			return selectPath;
		}
		private void OnExternalProfileOpen(object sender, EventArgs e) {
			if (update_ == true) return;
			update_ = true;{
				String oldPath = textBoxExternalPath.Text;
				String newPath = ExternalProfileSelctionDialog(oldPath);
			    if (oldPath != newPath) {
					// Runs only for a different path, so picking the same file again does not
					// reload it. When the load returns null, porting_ becomes null while the text
					// boxes keep the previous path and name, so UpdateImport then shows no pages.
					porting_ = DataPortingProfile.Import(newPath);
					if (porting_ != null) {
						textBoxExternalPath.Text = newPath;
						textBoxExternalProfile.Text = porting_.profile_.name_;
					}
				}
			} update_ = false;
			UpdateImport();
		}
		
		/// <summary>
		/// Picks the action from the flags and the checked radio. With no part flags the whole
		/// profile is imported. Page import needs no confirmation; group import sends every listed
		/// function, while function import sends only the selected ones, both after an OK/Cancel
		/// prompt.
		/// </summary>
		private void OnImportClick(object sender, EventArgs e){
			if (update_ == true) return;
			update_ = true;{
				if (!pageSelection_ && !groupSelection_ && !functionSelection_){
					 //プロファイルインポート
					if ((internalSelection_ == true || externalSelection_ == true)
						&& selectProfile_ != null) {
						form_.ImportProfile(selectProfile_);
					}
				} else if (pageSelection_ == true && radioImportPage.Checked == true) {
					//ページインポート
					if (selectPage_ != null) {
						form_.ImportPage(selectPage_);
					}
				} else if (groupSelection_ == true && radioImportGroup.Checked == true) {
					//グループインポート
					if (MessageBox.Show(resource_.GetMessage("Import.ImportComfirm", "Overwrite these functions?"), 
							resource_.GetLabel("Import.CofirmCaption", "Import Comfirmation"),
							MessageBoxButtons.OKCancel, 
							MessageBoxIcon.Warning) == DialogResult.OK) {
						List<DataFunction> functions = new List<DataFunction>();
						for (int i = 0; i < listBoxImportFunction.Items.Count; i++) {
							functions.Add((DataFunction)listBoxImportFunction.Items[i]);
						}
						form_.OnExchangeFunctions(functions);
					}
				} else if (functionSelection_ == true && radioImportFunction.Checked == true) {
					//ファンクションインポート
					if (MessageBox.Show(resource_.GetMessage("Import.ImportComfirm", "Overwrite selected functions?"), 
							resource_.GetLabel("Import.CofirmCaption", "Import Comfirmation"),
							MessageBoxButtons.OKCancel, 
							MessageBoxIcon.Warning) == DialogResult.OK) {
						List<DataFunction> functions = new List<DataFunction>();
						for (int i = 0; i < listBoxImportFunction.SelectedItems.Count; i++) {
							functions.Add((DataFunction)listBoxImportFunction.SelectedItems[i]);
						}
						form_.OnExchangeFunctions(functions);
					}
				}
				
		    } update_ = false;
			UpdateImport();
		}
		private void OnCloseClick(object sender, EventArgs e){
			Close();
		}
		/// <summary>
		/// Switching source raises this twice, once for each radio. Because UpdateImport works from
		/// the current state, the second call changes nothing.
		/// </summary>
		private void OnCheckedProfileChanged(object sender, EventArgs e){
			if (update_ == true) return;
			update_ = true;{} update_ = false;
			UpdateImport();
		}
		/// <summary>
		/// Clearing the remembered selection and setting the reload flag makes UpdateImport's
		/// comparison true even when the same page or group is still selected. For example, going
		/// back from Group to Page refills the list with the page's functions, which group mode had
		/// replaced.
		/// </summary>
		private void OnCheckedSelectionChanged(object sender, EventArgs e){
			if (update_ == true) return;
			update_ = true;{
				if (radioImportGroup.Checked == true) {
					selectGroup_ = null;
					updateGroup_ = true;
				} else if (radioImportPage.Checked == true || radioImportFunction.Checked == true) {
					selectPage_ = null;
					updatePage_ = true;
				}
			} update_ = false;
			UpdateImport();
		}
		/// <summary>
		/// An empty name only reports an error. An existing name asks to overwrite: OK removes the
		/// old group, and Cancel keeps item set, which reports the name as taken. The new group
		/// holds new DataFunction objects built from each selected function.
		/// </summary>
		private void OnGroupAdd(object sender, EventArgs e){
			String groupName = textBoxGroupName.Text;
			if(!groupName.IsEmpty()){
				if (update_ == true) return;
				update_ = true;
				DataGroup item = form_.data_.group_.FirstOrDefault(g => g.name_ == groupName);
				if (item != null) {
					if (MessageBox.Show(resource_.GetMessage("Import.ExistGroupName", "Overwrite this group name?"), 
							resource_.GetLabel("Import.CofirmCaption", "Import Comfirmation"),
							MessageBoxButtons.OKCancel, 
							MessageBoxIcon.Warning) == DialogResult.OK) {
						form_.data_.group_.Remove(item);
						item = null;
					}
				}
				if (item == null) {
					List<DataFunction> functions = new List<DataFunction>();
					for (int i = 0; i < listBoxImportFunction.SelectedItems.Count; i++) {
						DataFunction function = new DataFunction((DataFunction)listBoxImportFunction.SelectedItems[i]);
						functions.Add(function);
					}
					DataGroup newGroup = new DataGroup();
					newGroup.name_ = groupName;
					newGroup.function_.AddRange(functions);
					form_.data_.group_.Add(newGroup);
					
					comboBoxImportGroup.Items.Clear();
					form_.data_.SortGroup();
					comboBoxImportGroup.Items.AddRange(form_.data_.group_.ToArray());
					// nodeIndex_ is used as the combo position; this matches because the combo was
					// just filled from the sorted list and the sorting code sets nodeIndex_ to
					// each group's position, as OnImportGroup shows.
					comboBoxImportGroup.SelectedIndex = newGroup.nodeIndex_;
					selectGroup_ = null;
					update_ = false;
					UpdateImport();
				} else {
					update_ = false;
					form_.DisplayStatus(resource_.GetMessage("Import.NotAddAlready", "cannot add a already existed group name."), Status.Error);
				}
			} else {
				form_.DisplayStatus(resource_.GetMessage("Import.NotAddEmpty", "cannot add a group by empty name."), Status.Error);
			}
		}
		/// <summary>
		/// Removes every group sharing the chosen name, then selects the first remaining group, or
		/// -1 when none is left. Clearing selectGroup_ makes UpdateImport reload the function list.
		/// </summary>
		private void OnGroupDelete(object sender, EventArgs e){
			if(!comboBoxImportGroup.IsItemsRange()) return;
			if (update_ == true) return;
			DataGroup dg = (DataGroup)comboBoxImportGroup.Items[comboBoxImportGroup.SelectedIndex];
			if (dg != null) {
				update_ = true;
				form_.data_.group_.RemoveAll(g => g.name_ == dg.name_);
				comboBoxImportGroup.Items.Clear();
				if (form_.data_.group_.Count > 0) {
					form_.data_.SortGroup();
					comboBoxImportGroup.Items.AddRange(form_.data_.group_.ToArray());
					comboBoxImportGroup.SetIndex(0);
				} else {
					comboBoxImportGroup.SetIndex(-1);
				}
				selectGroup_ = null;
				update_ = false;
				UpdateImport();
			} else {
				form_.DisplayStatus(resource_.GetMessage("Import.NotDeleteGroup", "cannot delete a group by unknown name."), Status.Error);
			}
		}
		/// <summary>
		/// Returns an empty string on cancel, which the caller treats as no export; Export.grp is
		/// the suggested name.
		/// </summary>
		private String ExportGroupSelctionDialog() {
			String savePath = "";
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Title = resource_.GetLabel("Import.SaveGroupDialog", "Please input a external group path");
			sfd.InitialDirectory = resource_.GetLastImportFolder();
			sfd.FileName = "Export.grp";
			sfd.Filter = resource_.GetMessage("Export.GroupExtention", "export group(*.grp)") + "|*.grp|" + resource_.GetMessage("Import.AllFile", "all files(*.*)") + "|*.*";
			sfd.RestoreDirectory = true;			
			if (sfd.ShowDialog() == DialogResult.OK) {
				savePath  = sfd.FileName; //ファイル名を保持する
				resource_.SetLastImportFolder(Path.GetDirectoryName(savePath));
			}
			
			sfd.Dispose();
			
			return savePath;
		}
		/// <summary>
		/// Writes all groups in the main form's data, not only the chosen one, stamped with today's
		/// date and the running assembly's version.
		/// </summary>
		private void OnExportGroup(object sender, EventArgs e){
			String savePath = ExportGroupSelctionDialog();
			if (!savePath.IsEmpty()) {
				DataPoringGroup pg = new DataPoringGroup(form_.data_.group_);
				DateTime now = DateTime.Today;
				// The date is year/month/day with no zero padding, so single-digit months and days
				// stay one digit.
				pg.saveDate_ = now.Year.ToString() + "/" + now.Month.ToString() + "/" + now.Day.ToString();
				var assembly = System.Reflection.Assembly.GetExecutingAssembly();
				pg.saveVersion_ = assembly.GetName().Version.ToString();
				if (pg.Export(savePath)) {
					form_.DisplayStatus(resource_.GetMessage("Import.ExportedGroup", "Export groups successfully."), Status.Normal);
				} else {
					form_.DisplayStatus(resource_.GetMessage("Import.NotExportGroup", "cannot export groups."), Status.Error);
				}
			}
		}
		/// <summary>
		/// Returns an empty string on cancel, which OnImportGroup treats as no import.
		/// </summary>
		private String ImportGroupSelctionDialog() {
			String imporPath = "";
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = resource_.GetLabel("Import.OpenGroupDialog", "Please select a external group path");
			ofd.InitialDirectory = resource_.GetLastImportFolder();
			ofd.FileName = "";
			ofd.Filter = resource_.GetMessage("Export.GroupExtention", "export group(*.grp)") + "|*.grp|" + resource_.GetMessage("Import.AllFile", "all files(*.*)") + "|*.*";
			ofd.RestoreDirectory = true;
			ofd.ShowReadOnly = true;
			ofd.ReadOnlyChecked = true;
			if (ofd.ShowDialog() == DialogResult.OK) {
				imporPath = ofd.FileName; //ファイル名を保持する
				resource_.SetLastImportFolder(Path.GetDirectoryName(imporPath));
			}
			
			ofd.Dispose();
			
			return imporPath;
		}
		/// <summary>
		/// Each imported group whose name is taken is renamed with the first free "(n)" suffix. For
		/// example, importing Fly when Fly and Fly(1) exist tries Fly(1), finds it taken, and
		/// settles on Fly(2). Because each group is added before the next is checked, clashes among
		/// the imported groups are renamed too.
		/// </summary>
		private void OnImportGroup(object sender, EventArgs e){
			if (update_ == true) return;
			String importPath = ImportGroupSelctionDialog();
			if (!importPath.IsEmpty()) {
				DataPoringGroup pg = DataPoringGroup.Import(importPath);
				if (pg != null) {
					update_ = true;
					foreach (DataGroup group in pg.group_) {
						//すでに同じ名前のグループ名を探し
						DataGroup item = form_.data_.group_.FirstOrDefault(g => g.name_ == group.name_);
						if (item != null) {
							int i = 1;
							String newName = "";
							do {
								newName = group.name_ + "(" + i + ")";
								i++;
								item = form_.data_.group_.FirstOrDefault(g => g.name_ == newName);
							} while (item != null);
							group.name_ = newName;
						}
						DataGroup newGroup = new  DataGroup(group);
						form_.data_.group_.Add(group);
						// After each add the list is re-sorted by name and each group's nodeIndex_
						// is set to its new position; ToList forces the Select so those
						// assignments actually run.
						form_.data_.group_ = form_.data_.group_.OrderBy(g => g.name_) //ソートする
							.Select((s,i) => { s.nodeIndex_ = i; return s; }).ToList(); //インデックスを更新する
					}
					
					// The combo is rebuilt from the updated list with the first group selected,
					// and clearing selectGroup_ makes UpdateImport reload the function list.
					comboBoxImportGroup.Items.Clear();
					if (form_.data_.group_.Count > 0) {
						form_.data_.SortGroup();
						comboBoxImportGroup.Items.AddRange(form_.data_.group_.ToArray());
						comboBoxImportGroup.SetIndex(0);
					} else {
						comboBoxImportGroup.SetIndex(-1);
					}
					selectGroup_ = null;
					update_ = false;
					UpdateImport();
					
					form_.DisplayStatus(resource_.GetMessage("Import.ImportedGroup", "Import groups successfully."), Status.Normal);
				} else {
					form_.DisplayStatus(resource_.GetMessage("Import.NotImportGroup", "cannot import groups."), Status.Error);
				}
			}
		}
		
		private LLJoyForm form_;
		private LLJResource resource_;
		private const String key_ = "Key";
		private const String message_ = "Message";
		private const String label_ = "Import.Label";
		private bool internalSelection_;
		private bool externalSelection_;
		private bool pageSelection_;
		private bool groupSelection_;
		private bool functionSelection_;
		private String path_ = "";
		/// <summary>
		/// Result of the latest external file load; null before any load or after a load that
		/// returned null.
		/// </summary>
		private DataPortingProfile porting_;
		private DataProfile profile_;
		private DataPage page_;
		/// <summary>
		/// The profile UpdateImport last loaded into the page combo; comparing against it decides
		/// when to rebuild, and OnImportClick imports it.
		/// </summary>
		private DataProfile selectProfile_;
		private DataProfile externalProfile_;
		/// <summary>
		/// The page and group whose functions are listed; compared against the new selection to
		/// decide whether to reload the function list.
		/// </summary>
		private DataPage selectPage_;
		private DataGroup selectGroup_;
		private DataFunction selectFunction_;
		/// <summary>
		/// Re-entrancy guard shared by all handlers and UpdateImport.
		/// </summary>
		private bool update_;
		/// <summary>
		/// Set by OnCheckedSelectionChanged to force a function list reload even when the page or
		/// group is unchanged.
		/// </summary>
		private bool updatePage_;
		private bool updateFunction_;
		private bool updateGroup_;
	}
}
