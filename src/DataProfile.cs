/*
 * Keeps one joystick profile: its dead-zone, saturation, gain, accumulation and sound settings,
 * and its list of pages, which is serialized as XML and shown as a tree. Every page change (add,
 * rename, delete, copy, import, default choice) goes to the Wrapper first, and the local list and
 * tree change only when that call reports success. After each such change SortPage reorders the
 * pages and renumbers page-jump targets, and UpdateTree rebuilds the tree nodes. Newly registered
 * pages then get their assignments sent through InitialOutFunction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace LLJoyGUI
{
	public class DataProfile : XmlSerializableEx.XmlTree
	{
		public DataProfile()
		{
			// A new profile starts with the resource's default paths for all four sounds.
			profileSoundPath_ = DataRoot.resource_.GetDefaultProfileSoundPath();
			stepUpSoundPath_ = DataRoot.resource_.GetDefaultStepUpSoundPath();
			clicksSoundPath_ = DataRoot.resource_.GetDefaultClicksSoundPath();
			shiftSoundPath_ = DataRoot.resource_.GetDefaultShiftSoundPath();
		}
		/// <summary>
		/// Copies every setting and builds a new DataPage from each source page; exportProfile_ is
		/// not copied, and axisBtn_ gets a new AxisButton from its initializer.
		/// </summary>
		public DataProfile(DataProfile o)
		{
			this.name_ = o.name_;
			this.defaultPage_ = o.defaultPage_;
			this.deadZoneXY_ = o.deadZoneXY_;
			this.deadZoneRot_ = o.deadZoneRot_;
			this.deadZoneZRZ_ = o.deadZoneZRZ_;
			this.saturation_ = o.saturation_;
			this.gain_ = o.gain_;
			this.initialAmount_ = o.initialAmount_;
			this.accumulation_ = o.accumulation_;
			this.profileSoundPath_ = o.profileSoundPath_;
			this.stepUpSoundPath_ = o.stepUpSoundPath_;
			this.clicksSoundPath_ = o.clicksSoundPath_;
			this.shiftSoundPath_ = o.shiftSoundPath_;
			foreach (DataPage pageO in o.page_) {
				DataPage pageN = new DataPage(pageO);
				this.page_.Add(pageN);
			}
		}

		protected override bool UpdateChild(XmlSerializableEx.XmlTree parent, int key)
		{
			bool bRet = true;
			// Each page's nodeIndex_ is reset to -1 before UpdateList runs, so no tree index from
			// an earlier build carries over.
			foreach(DataPage page in page_) {
				page.nodeIndex_ = -1;
			}
			bRet = bRet && UpdateList<DataPage>(page_, key);

			return bRet;
		}

		public override string GetToolTipText()
		{
			string s = "";
			if(DataRoot.defaultProfile_ == name_) {
				s += DataRoot.resource_.GetLabel("DefaultProfile");
			}
			// The line break is added only if the default-profile label came first, so the text
			// never starts with an empty line.
			s += (!s.IsEmpty() ? "\r\n" : "") + page_.Count.ToString() + DataRoot.resource_.GetLabel("Pages");
			// All three dead-zone lines share the one saturation value; for example deadZoneXY_ 10
			// and saturation_ 90 give "LXY 10% - 90%".
			s += "\r\n"
				+ "LXY " + deadZoneXY_.ToString() + "% - " + saturation_.ToString() + "%\r\n"
				+ "RXY " + deadZoneRot_.ToString() + "% - " + saturation_.ToString() + "%\r\n"
				+ "ZRZ " + deadZoneZRZ_.ToString() + "% - " + saturation_.ToString() + "%";
			// Gain and accumulation are shown only when they differ from their defaults of 100 and
			// 0.
			if(gain_ != 100) {
				s += "\r\n" + DataRoot.resource_.GetLabel("Gain") + " " + gain_.ToString() + "%";
			}
			if(accumulation_ != 0) {
				s += "\r\n" + DataRoot.resource_.GetLabel("DigitalAccumulation") + " " + initialAmount_.ToString() + "% - 100%/" + accumulation_.ToString() + DataRoot.resource_.GetLabel("msec");
			}
			return s;
		}
		public override string ToString()
		{
			bool isDefaultProfile = false;
			if(DataRoot.defaultProfile_ == name_) {
				isDefaultProfile = true;
			}

			// The default profile's label carries an extra "[PageJoy] " prefix.
			return (isDefaultProfile ? "[PageJoy] " : "") + "[Profile]" + name_;
		}

		public DataPage FindPage(string name)
		{
			return page_.FirstOrDefault(p => p.name_ == name);
		}
		public DataFunction FindFunction(string pageName, uint assignRaw)
		{
			DataPage page = FindPage(pageName);
			// Returns null when no page has that name, so callers need not check the page
			// themselves.
			if(page == null) return null;
			return page.FindFunction(assignRaw);
		}
		/// <summary>
		/// Sort order: pages whose tree node has a parent come before detached ones; between
		/// attached pages, the profile's default page comes first; then pages with a joystick (not
		/// -1) come before those without, ordered by joystick number; the rest are ordered by name,
		/// ignoring case.
		/// </summary>
		public static int comparePage(DataPage a, DataPage b)
		{
			TreeNode an = a.GetNode().Parent;
			TreeNode bn = b.GetNode().Parent;
			if(an == null && bn != null) {
				return 1;
			}
			if(an != null && bn == null) {
				return -1;
			}
			if (an != null && bn != null) {
				DataProfile ap = (DataProfile)an.Tag;
				DataProfile bp = (DataProfile)bn.Tag;
				if (ap.defaultPage_ == a.name_ && bp.defaultPage_ != b.name_) {
					return -1;
				}
				if (ap.defaultPage_ != a.name_ && bp.defaultPage_ == b.name_) {
					return 1;
				}
			}

			if (a.joystick_ != -1 && b.joystick_ == -1) {
				return -1;
			}
			if (a.joystick_ == -1 && b.joystick_ != -1) {
				return 1;
			}
			if (a.joystick_ != -1 && b.joystick_ != -1) {
				return a.joystick_ - b.joystick_;
			}
			return string.Compare(a.name_, b.name_, true);
		}
		/// <summary>
		/// Sorts pages and rewrites every Page shift action's cmb_.page_ from the old index to the
		/// new one. The optional remove index marks a page about to be deleted, so references to it
		/// become -1. Returns that page's index after sorting.
		/// </summary>
		public int SortPage(int remove = -1)
		{
			//名前での評価がいるので存在名はとっておく
			var pageNames = page_.Select(p => p.name_).ToList<string>();
			var removeName = remove != -1 && remove >= 0 && remove < page_.Count? page_[remove].name_: "";
			page_.Sort(comparePage);

			int i = 0;
			// Maps each sorted position to its final index with the removed page skipped. Example:
			// old [B, A, C], default C, remove 0: sorted [C, A, B], pageNums [0, 1, -1].
			List<int> pageNums = page_.Select(p => p.name_ != removeName? i++: -1).ToList<int>();
			// Continuing the example, a jump to old index 2 (C) is found at position 0 and becomes
			// 0, and a jump to old index 0 (B) becomes -1.
			page_.SelectMany(p => p.function_).Where(f => f.func_.shiftAction_ == FuncShiftAction.Page).ToList().ForEach(p => {
				//remove＝存在しないname という前提
				if (p.cmb_.page_ >= 0 && p.cmb_.page_ < pageNames.Count()) {
					//何番に移動したか
					var toIndex = page_.FindIndex(n => n.name_ == pageNames[p.cmb_.page_]);
					if(toIndex == -1) {
						//無かった(移動先がremove?)
						p.cmb_.page_ = -1;
					} else if(pageNums[toIndex] == -1) {
						//移動先番号番が無い（不正もしくはdeleteで見つからない場合する）
						p.cmb_.page_ = -1;
					} else {
						//移動先番号
						p.cmb_.page_ = pageNums[toIndex];
					}
				} else {
					p.cmb_.page_ = -1;
				}
			});
			// Child nodes are dropped here; callers follow with UpdateTree to rebuild them.
			this.node_.Nodes.Clear();
			return page_.FindIndex(r=>r.name_ == removeName);
		}
		public DataPage AddPage(string name = null)
		{
			//ページ名の重複チェック
			if (name != null && page_.FirstOrDefault(p => p.name_ == name) != null) {
				// A name already in use is rejected with null rather than renamed.
				return null;
			}

			DataPage page = new DataPage();
			//ページ名が未設定の場合は "ページ%d" の形式で作成する
			if (!name.IsEmpty()) {
				page.name_ = name;
			} else {
				// Tries the "Page" label with 1, 2, … until the name is free.
				int ctr = 1;
				do {
					name = DataRoot.resource_.GetLabel("Page") + ctr++.ToString();
				} while (page_.FindIndex(p => p.name_ == name) != -1);
				page.name_ = name;
			}

			//プロファイル内ページ数が無しの場合、デフォルトページに設定する
			if (page_.Count == 0) {
				// The first page of an empty profile becomes its default page.
				this.defaultPage_ = page.name_;
			}

			//ページ作成
			if (AddOutPage(page) != -1) {
				page_.Add(page);
				SortPage();
				DataFunction func = null;
				//リストにアサインを追加
				var list = axisBtn_.GetFuncList(false, true, true, true, false, true, true, true, false);
				foreach (FuncData data in list) {
					func = new DataFunction();
					func.assign_.raw_ = data.assign_.raw_;
					func.func_.beforeUseTime_ = FuncTime.None;
					func.func_.beforeUseThreshold_ = FuncThreshold.None;
					func.func_.beforeUseCombi_ = FuncCombi.None;
					func.func_.beforeUseToggle_ = FuncToggle.None;
					func.func_.action_ = FuncAction.From;
					func.func_.after_ = FuncAfter.None;
					page.function_.Add(func);
				}

				UpdateTree();
				page.InitialOutFunction();
				return page;
			}
			return null;
		}
		public DataPage RenamePage(string oldName, string newName)
		{
			if (oldName == null) {
				return null;
			}

			DataPage page = page_.FirstOrDefault(p => p.name_ == oldName);
			if(page == null) {
				return null;
			}
			// The Wrapper is renamed first; the default-page name and the local name change only
			// when it succeeds.
			if (UpdateOutPage(page, oldName, newName)) {
				if (page.name_ == defaultPage_) {
					defaultPage_ = newName;
				}
				page.name_ = newName;

				SortPage();
				UpdateTree();
				return page;
			}
			return null;
		}
		public bool DeletePage(string name)
		{
			if(name == null) {
				return false;
			}

			DataPage page = page_.FirstOrDefault(p => p.name_ == name);
			if(page == null) {
				return false;
			}
			var index = page_.FindIndex(p => p.name_ == name);
			if(Wrapper.RemovePage(name_, page.name_)) {
				// The page's index is taken again after sorting, since SortPage moves pages and
				// returns where the deleted one went.
				index = SortPage(index);
				page_.RemoveAt(index);
				if (page_.Count > 0) {
					if(defaultPage_ == page.name_ && page_.Count > 0) {
						defaultPage_ = page_[0].name_;
					}
					// The Wrapper is sent the first remaining page's name as the default page, and
					// an empty name once no pages are left.
					if(Wrapper.UpdateProfile(name_, name_, page_[0].name_, deadZoneXY_, deadZoneRot_, deadZoneZRZ_, saturation_, gain_, initialAmount_, accumulation_, profileSoundPath_, stepUpSoundPath_, clicksSoundPath_, shiftSoundPath_)) {
						return UpdateTree();
					}
				} else {
					if (Wrapper.UpdateProfile(name_, name_, "", deadZoneXY_, deadZoneRot_, deadZoneZRZ_, saturation_, gain_, initialAmount_, accumulation_, profileSoundPath_, stepUpSoundPath_, clicksSoundPath_, shiftSoundPath_)) {
						return UpdateTree();
					}
				}
			}
			return false;
		}

		public DataPage CopyPage(string orgName, string newName = null)
		{
			//オリジナルページ名のページをリストから取得する
			DataPage page = page_.FirstOrDefault(p => p.name_ == orgName);
			if(page == null) {
				return null;
			}
			DataPage dummy = null;
			//コピー先ページ名が指定されていれば、そのコピー先ページ名を重複チェックする
			if(newName != null && orgName != newName) {
				dummy = page_.FirstOrDefault(p => p.name_ == newName);
				if(dummy != null) {
					return null;
				}
			} else {
				int ctr = 1;
				//コピー先ページ名が指定されていないのでオリジナルページ名+(n)の形式で重複しない名前を生成する
				do {
					newName = page.name_ + " (" + ctr.ToString() + ")";
					dummy = page_.FirstOrDefault(p => p.name_ == newName);
					++ctr;
				} while (dummy != null);
			}

			//コピーしたデータを参照外しで作成する
			DataPage page2 = new DataPage(page);
			page2.name_ = newName;
			if (AddOutPage(page2) != -1) {
				page_.Add(page2);
				SortPage();
				UpdateTree();
				page2.InitialOutFunction();
				return page2;
			}
			page2 = null;
			return null;
		}
		public void SetDefaultPage(DataPage page)
		{
			bool bChange = false;
			// A null page clears the default. The Wrapper is called only if the value really
			// changed, and re-sorting follows only if that call succeeds.
			if(page != null) {
				if(defaultPage_ != page.name_) {
					defaultPage_ = page.name_;
					bChange = true;
				}
			} else {
				if(!defaultPage_.IsEmpty()) {
					defaultPage_ = "";
					bChange = true;
				}
			}
			if(bChange && Wrapper.UpdateProfile(name_, name_, defaultPage_, deadZoneXY_, deadZoneRot_, deadZoneZRZ_, saturation_, gain_, initialAmount_, accumulation_, profileSoundPath_, stepUpSoundPath_, clicksSoundPath_, shiftSoundPath_)) {
				SortPage();
				UpdateTree();
			}
		}
		public DataPage ImportPage(DataPage page)
		{
			if (page == null) {
				return null;
			}

			//インポートするページ名の重複チェックを行う
			string newName = page.name_;
			// A clashing imported name gets " (1)", " (2)" and so on, the same way as in CopyPage.
			var dummy = page_.FirstOrDefault(p => p.name_ == page.name_);
			if (dummy != null) {
				int ctr = 1;
				//ページ名が重複したら、インポートページ名+(n)の形式で重複しない名前を生成する
				do {
					newName = page.name_ + " (" + ctr.ToString() + ")";
					dummy = page_.FirstOrDefault(p => p.name_ == newName);
					++ctr;
				} while (dummy != null);
			}

			//コピーしたデータを参照外しで作成する
			DataPage page2 = new DataPage(page);
			page2.name_ = newName;
			if (AddOutPage(page2) != -1) {
				page_.Add(page2);
				SortPage();
				UpdateTree();
				page2.InitialOutFunction();
				return page2;
			}
			page2 = null;
			return null;
		}
		public bool ChangeProfile()
		{
			return Wrapper.SetProfile(name_);
		}
		public bool InitialOutPage()
		{
			// Registers each page and then its assignments, stopping at the first failure; pages
			// registered before that stay registered.
			foreach (DataPage page in page_) {
				//ページを登録
				if(AddOutPage(page) == -1) {
					return false;
				}
				//アサインを登録
				if(!page.InitialOutFunction()) {
					return false;
				}
			}
			return true;
		}
		public int AddOutPage(DataPage page)
		{
			// Returns -1 on failure, which every caller checks.
			return Wrapper.AddPage(name_, page.name_, page.joystick_, page.pairL_.raw_, page.pairR_.raw_, page.povDir8_, page.beforeTime_.raw_, page.beforeThreshold_.raw_, page.afterTime_.raw_);
		}
		public bool UpdateOutPage(DataPage page, string oldname, string newname = null)
		{
			// An empty or null new name keeps the old name, so the call only updates the page's
			// other settings.
			if (newname.IsEmpty()) {
				newname = oldname;
			}
			return Wrapper.UpdatePage(name_, oldname, newname, page.joystick_, page.pairL_.raw_, page.pairR_.raw_, page.povDir8_, page.beforeTime_.raw_, page.beforeThreshold_.raw_, page.afterTime_.raw_);
		}
		public bool UpdaetOutProfile()
		{
			return Wrapper.UpdateProfile(name_, name_, defaultPage_, deadZoneXY_, deadZoneRot_, deadZoneZRZ_, saturation_, gain_, initialAmount_, accumulation_, profileSoundPath_, stepUpSoundPath_, clicksSoundPath_, shiftSoundPath_);
		}

		//Variables
		[XmlIgnore]
		public bool exportProfile_ = false;
		/// <summary>
		/// The three dead zones, saturation, gain and initial amount are shown as percentages in
		/// the tooltip; accumulation is shown as milliseconds per 100%.
		/// </summary>
		[XmlElement("DeadZoneXY")]
		public int deadZoneXY_ { get; set; } = 0;
		[XmlElement("DeadZoneROT")]
		public int deadZoneRot_ { get; set; } = 0;
		[XmlElement("DeadZoneZRZ")]
		public int deadZoneZRZ_ { get; set; } = 0;
		[XmlElement("Accumulation")]
		public int accumulation_ { get; set; } = 0;
		[XmlElement("Name")]
		public string name_ { get; set; } = "";
		[XmlElement("DefaultPage")]
		public string defaultPage_ { get; set; } = "";
		[XmlElement("Saturation")]
		public int saturation_ { get; set; } = 100;
		[XmlElement("Gain")]
		public int gain_ { get; set; } = 100;
		[XmlElement("InitialAmount")]
		public int initialAmount_ { get; set; } = 50;
		/// <summary>
		/// These sound paths are public fields rather than properties, and they are still written
		/// as XML elements.
		/// </summary>
		[XmlElement("ProfileSoundPath")]
		public string profileSoundPath_ = "";
		[XmlElement("StepUpSoundPath")]
		public string stepUpSoundPath_ = "";
		[XmlElement("ClicksSoundPath")]
		public string clicksSoundPath_ = "";
		[XmlElement("ShiftSoundPath")]
		public string shiftSoundPath_ = "";
		[XmlArray("Pages")]
		[XmlArrayItem("Page")]
		public List<DataPage> page_ { get; set; } = new List<DataPage>();
		/// <summary>
		/// Only used to list the assignments that AddPage gives a new page; it is not serialized.
		/// </summary>
		[XmlIgnore]
		public AxisButton axisBtn_ { get; set; } = new AxisButton();
	}
}
