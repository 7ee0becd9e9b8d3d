/*
 * Holds the application's saved data as one XML-serializable tree that also supplies the nodes of
 * a tree view, and keeps a native engine, reached through the wrapper, in step with edits.
 * DataRoot is both the serialization root and the editing controller: most add, rename, copy and
 * delete methods first make the wrapper call, change their lists only when it succeeds, then
 * re-sort and rebuild the view with UpdateTree. Static members (defaultProfile_, resource_, root_,
 * iconizeTable_) are shared by every instance; root_ is set only in AddViewNode and is what
 * DataPortingProfile reads to look processes up by launch code. SaveData copies the static default
 * profile name into a serialized field, and LoadData copies it back. DataPortingProfile bundles
 * one profile with the processes its masked-shift functions point to, for export and import.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using XmlSerializableEx;
using resource = LLJoyGUI.LLJResource;
using wrapper = LLJoyGUI.Wrapper;

namespace LLJoyGUI
{
    /// <summary>
    /// root class of data save and tree view.
    /// </summary>
    [XmlRoot("LLJoy", Namespace = "")]
    public class DataRoot : XmlTree
    {
        /// <summary>
        /// default profile
        /// this property is static, can not serialize to xml.
        /// </summary>
        public static string defaultProfile_ = "";

        /// <summary>
        /// save date
        /// </summary>
        [XmlElement("SaveDate")]
        public string SaveDate_ = "";

        /// <summary>
        /// save software version
        /// </summary>
        [XmlElement("SaveVersion")]
        public string SaveVersion_ = "";

        /// <summary>
        /// menu make code
        /// </summary>
        [XmlElement("MakeCode")]
        public uint MakeCode_;

        /// <summary>
        /// temporary for save and load default profile name
        /// </summary>
        [XmlElement("DefaultProfile")]
        public string defaultProfileSaveLoad_ = "";

        /// <summary>
        /// profile data
        /// </summary>
        [XmlArray("Profiles")]
        [XmlArrayItem("Profile")]
        public List<DataProfile> profile_ = new List<DataProfile>();

        /// <summary>
        /// process data
        /// </summary>
        [XmlArray("Processes")]
        [XmlArrayItem("Process")]
        public List<DataProcess> process_ = new List<DataProcess>();

        /// <summary>
        /// joystick data
        /// </summary>
        [XmlArray("Joysticks")]
        [XmlArrayItem("Joystick")]
        public List<DataJoystick> joystick_ = new List<DataJoystick>();

        /// <summary>
        /// gesture data
        /// </summary>
        [XmlArray("Guestures")]
        [XmlArrayItem("Gesture")]
        public List<DataGesture> gesture_ = new List<DataGesture>();

        /// <summary>
        /// group data
        /// </summary>
        [XmlArray("Groups")]
        [XmlArrayItem("Group")]
        public List<DataGroup> group_ = new List<DataGroup>();

        /// <summary>
        /// profile node
        /// can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        public XmlTree profNode_ = null;

        /// <summary>
        /// process node
        /// can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        public XmlTree procNode_ = null;

        /// <summary>
        /// gesture node
        /// can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        public XmlTree gestNode_ = null;

        /// <summary>
        /// joystick node
        /// can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        public XmlTree joyNode_ = null;

        /// <summary>
        /// language ini file section key
        /// this property is static, can be scoping '_' can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        private const string reskey_ = "Key";

        /// <summary>
        /// language ini file section comment
        /// this property is static, can be scoping '_' can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        private const string resmsg_ = "Message";

        /// <summary>
        /// language ini file section data label
        /// this property is static, can be scoping '_' can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        private const string reslbl_ = "Data.Label";

        /// <summary>
        /// resource class instance
        /// this property is static, can be scoping '_' can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        public static resource resource_ = null;

        /// <summary>
        /// data root instance
        /// this property is static, can be scoping '_' can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        public static DataRoot root_ = null;

        /// <summary>
        /// ImageTreeView instance
        /// can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        private TreeView treeView_ = null;

        /// <summary>
        /// icon dictionary
        /// this property is static, can be scoping '_' can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        public static Dictionary<string, string> iconizeTable_ = null;

        /// <summary>
        /// DataRoot constructor
        /// { list initial.
        /// }
        /// </summary>
        public DataRoot()
        {
            // The resource object and its language section are set up once and then shared by all
            // later DataRoot instances, including those the XML loader creates.
            if (resource_ == null){
                resource_ = new resource();
                resource_.SetLanguageSection(reskey_, reslbl_, resmsg_);
            }
            // Every construction, including the one XmlSerializer performs while loading, clears
            // the shared root reference; only AddViewNode sets it again, so root_ stays null until
            // some instance is attached to a view.
            root_ = null;
            // Category nodes are made here, before any list is filled, so both a new root and a
            // deserialized one have them; their texts come from the language resource.
            profNode_ = AddNode(resource_.GetLabel("Profile"));
            procNode_ = AddNode(resource_.GetLabel("Process"));
            joyNode_ = AddNode(resource_.GetLabel("Joystick"));
            // When gestures are disabled gestNode_ stays null, which is why AddViewNode and
            // UpdateChild test it before use.
            if ( resource_.GetGestureEnable()){
                gestNode_ = AddNode(resource_.GetLabel("Gesture"));
            }
            // Built once for the whole process. Lookups use the default ordinal, case-sensitive
            // string comparer, so a key must match exactly, arrow characters included; for example
            // "X+" maps to "[AXSLX][DIRXP]" and "Button12" to "[BTN12]".
            if ( iconizeTable_ == null){
                iconizeTable_ = new Dictionary<string, string>(){
                    {"X+"              ,"[AXSLX][DIRXP]"},
                    {"X-"              ,"[AXSLX][DIRXM]"},
                    {"Y+"              ,"[AXSLY][DIRYP]"},
                    {"Y-"              ,"[AXSLY][DIRYM]"},
                    {"Z+"              ,"[AXSZ][DIRZP]"},
                    {"Z-"              ,"[AXSZ][DIRZM]"},
                    {"RX+"             ,"[AXSRX][DIRXP]"},
                    {"RX-"             ,"[AXSRX][DIRXM]"},
                    {"RY+"             ,"[AXSRY][DIRYP]"},
                    {"RY-"             ,"[AXSRY][DIRYM]"},
                    {"RZ+"             ,"[AXSRZ][DIRZP]"},
                    {"RZ-"             ,"[AXSRZ][DIRZM]"},
                    {"XY↑"             ,"[AXSXY][DIRUP]"},
                    {"XY→"             ,"[AXSXY][DIRRT]"},
                    {"XY↓"             ,"[AXSXY][DIRDN]"},
                    {"XY←"             ,"[AXSXY][DIRLT]"},
                    {"XY↗"             ,"[AXSXY][DIRRU]"},
                    {"XY↘"             ,"[AXSXY][DIRRD]"},
                    {"XY↙"             ,"[AXSXY][DIRLD]"},
                    {"XY↖"             ,"[AXSXY][DIRLU]"},
                    {"ROT↑"            ,"[AXSROT][DIRUP]"},
                    {"ROT→"            ,"[AXSROT][DIRRT]"},
                    {"ROT↓"            ,"[AXSROT][DIRDN]"},
                    {"ROT←"            ,"[AXSROT][DIRLT]"},
                    {"ROT↗"            ,"[AXSROT][DIRRU]"},
                    {"ROT↘"            ,"[AXSROT][DIRRD]"},
                    {"ROT↙"            ,"[AXSROT][DIRLD]"},
                    {"ROT↖"            ,"[AXSROT][DIRLU]"},
                    {"POV1/DPad↑"      ,"[AXSPOV1][DIRUP]"},
                    {"POV1/DPad→"      ,"[AXSPOV1][DIRRT]"},
                    {"POV1/DPad↓"      ,"[AXSPOV1][DIRDN]"},
                    {"POV1/DPad←"      ,"[AXSPOV1][DIRLT]"},
                    {"POV1/DPad↗"      ,"[AXSPOV1][DIRRU]"},
                    {"POV1/DPad↘"      ,"[AXSPOV1][DIRRD]"},
                    {"POV1/DPad↙"      ,"[AXSPOV1][DIRLD]"},
                    {"POV1/DPad↖"      ,"[AXSPOV1][DIRLU]"},
                    {"Sldr1/TrigL+"    ,"[AXSS1LT][DIRYP]"},
                    {"Sldr1/TrigL-"    ,"[AXSS1LT][DIRYM]"},
                    {"Sldr2/TrigR+"    ,"[AXSS2RT][DIRYP]"},
                    {"Sldr2/TrigR-"    ,"[AXSS2RT][DIRYM]"},
                    {"Button1"         ,"[BTN01]"},
                    {"Button2"         ,"[BTN02]"},
                    {"Button3"         ,"[BTN03]"},
                    {"Button4"         ,"[BTN04]"},
                    {"Button5"         ,"[BTN05]"},
                    {"Button6"         ,"[BTN06]"},
                    {"Button7"         ,"[BTN07]"},
                    {"Button8"         ,"[BTN08]"},
                    {"Button9"         ,"[BTN09]"},
                    {"Button10"        ,"[BTN10]"},
                    {"Button11"        ,"[BTN11]"},
                    {"Button12"        ,"[BTN12]"},
                    {"Button13"        ,"[BTN13]"},
                    {"Button14"        ,"[BTN14]"},
                    {"Button15"        ,"[BTN15]"},
                    {"Button16"        ,"[BTN16]"},
                    {"Button17"        ,"[BTN17]"},
                    {"Button18"        ,"[BTN18]"},
                    {"Button19"        ,"[BTN19]"},
                    {"Button20"        ,"[BTN20]"},
                    {"Button21"        ,"[BTN21]"},
                    {"Button22"        ,"[BTN22]"},
                    {"Button23"        ,"[BTN23]"},
                    {"Button24"        ,"[BTN24]"},
                    {"POV2↑"           ,"[AXSPOV2][DIRUP]"},
                    {"POV2→"           ,"[AXSPOV2][DIRRT]"},
                    {"POV2↓"           ,"[AXSPOV2][DIRDN]"},
                    {"POV2←"           ,"[AXSPOV2][DIRLT]"},
                    {"POV2↗"           ,"[AXSPOV2][DIRRU]"},
                    {"POV2↘"           ,"[AXSPOV2][DIRRD]"},
                    {"POV2↙"           ,"[AXSPOV2][DIRLD]"},
                    {"POV2↖"           ,"[AXSPOV2][DIRLU]"},
                    {"POV3↑"           ,"[AXSPOV3][DIRUP]"},
                    {"POV3→"           ,"[AXSPOV3][DIRRT]"},
                    {"POV3↓"           ,"[AXSPOV3][DIRDN]"},
                    {"POV3←"           ,"[AXSPOV3][DIRLT]"},
                    {"POV3↗"           ,"[AXSPOV3][DIRRU]"},
                    {"POV3↘"           ,"[AXSPOV3][DIRRD]"},
                    {"POV3↙"           ,"[AXSPOV3][DIRLD]"},
                    {"POV3↖"           ,"[AXSPOV3][DIRLU]"},
                    {"POV4↑"           ,"[AXSPOV4][DIRUP]"},
                    {"POV4→"           ,"[AXSPOV4][DIRRT]"},
                    {"POV4↓"           ,"[AXSPOV4][DIRDN]"},
                    {"POV4←"           ,"[AXSPOV4][DIRLT]"},
                    {"POV4↗"           ,"[AXSPOV4][DIRRU]"},
                    {"POV4↘"           ,"[AXSPOV4][DIRRD]"},
                    {"POV4↙"           ,"[AXSPOV4][DIRLD]"},
                    {"POV4↖"           ,"[AXSPOV4][DIRLU]"},
                    {"X"               ,"[AXSLX]"},
                    {"Y"               ,"[AXSLY]"},
                    {"Z"               ,"[AXSZ]"},
                    {"RX"              ,"[AXSRX]"},
                    {"RY"              ,"[AXSRY]"},
                    {"RZ"              ,"[AXSRZ]"},
                    {"POV1/DPad"       ,"[POV1]"},
                    {"POV2"            ,"[POV2]"},
                    {"POV3"            ,"[POV3]"},
                    {"POV4"            ,"[POV4]"},
                    {"Sldr1/TrigL"     ,"[AXSS1LT]"},
                    {"Sldr2/TrigR"     ,"[AXSS2RT]"},
                    {"XY"              ,"[AXSXY]"},
                    {"ROT"             ,"[AXSROT]"}
                };
            }
        }

        /// <summary>
        /// dictionary function
        /// </summary>
        public static bool Iconize(string original, out string iconize)
        {
            // On a hit the mapped tag string is returned with true; on a miss, or before any
            // DataRoot has built the table, the input comes back unchanged with false, so callers
            // can always use the out value. Example: "Button3" gives "[BTN03]" and true, "Trigger"
            // gives "Trigger" and false. Once the table exists, a null input makes TryGetValue
            // throw ArgumentNullException.
            if ( iconizeTable_ != null && iconizeTable_.TryGetValue(original, out iconize) == true){
                return true;
            }
            iconize = original;
            return false;
        }

        /// <summary>
        /// save data function
        /// can not static, can't serialize to xml file
        /// </summary>
        /// <param name="Path">save path</param>
        public bool SaveData(string Path)
        {
            // The static default profile name is not serialized, so it is copied into this
            // instance field just before writing; without this the file would keep whatever value
            // was last loaded.
            defaultProfileSaveLoad_ = defaultProfile_;
            // Returns the success flag reported by XmlSaveLoad for the whole tree, typed as
            // DataRoot so the root element is written as LLJoy.
            return XmlSaveLoad.SaveData(Path, this, typeof(DataRoot));
        }

        /// <summary>
        /// load data from file function
        /// for static call
        /// </summary>
        /// <param name="Path">load file path</param>
        public static DataRoot LoadData(string Path)
        {
            // A null result leaves the current default profile name untouched and returns null to
            // the caller.
            DataRoot data = XmlSaveLoad.LoadData<DataRoot>(Path);
            if ( data != null){
                // Restores the shared default profile name from the file, overwriting the one in
                // memory for every instance.
                defaultProfile_ = data.defaultProfileSaveLoad_;
                // Rebuilds the child nodes under the category nodes from the freshly read lists;
                // the category nodes already exist because the loader ran the constructor.
                data.UpdateTree();
                return data;
            }
            return null;
        }

        /// <summary>
        /// Get Tree Node
        /// </summary>
        public override bool AddViewNode(ImageTreeView view)
        {
            // Remembers the view and makes this instance the shared root, so static lookups such
            // as DataPortingProfile's constructor now search these lists.
            treeView_ = view;
            root_ = this;

            // Clearing first lets the same or a new root be attached again without leaving
            // duplicate top-level nodes; the order added here is the order shown.
            view.Nodes.Clear();
            view.Nodes.Add(profNode_.GetNode() );
            view.Nodes.Add(procNode_.GetNode() );
            view.Nodes.Add(joyNode_.GetNode() );
            if ( resource_.GetGestureEnable() && gestNode_ != null){
                view.Nodes.Add(gestNode_.GetNode() );
            }
            // Fills the category nodes only after they have been placed in the view.
            UpdateTree();

            return true;
        }

        /// <summary>
        /// update list child
        /// </summary>
        protected override bool UpdateChild(XmlTree parent, int key)
        {
            // The non-short-circuit &= lets every list be refreshed even after an earlier one
            // fails; the result is false if any one of them failed.
            bool result = true;
            result &= UpdateNodeList( joyNode_, joystick_ , key);
            result &= UpdateNodeList( procNode_, process_ , key);
            result &= UpdateNodeList( profNode_, profile_ , key);
            // Gestures are refreshed only under the same condition that added their node to the
            // view.
            if ( resource_.GetGestureEnable() && gestNode_ != null){
                result &= UpdateNodeList(gestNode_, gesture_, key);
            }

            return result;
        }

        /// <summary>
        /// clear all data
        /// </summary>
        public bool ClearAllData()
        {
            // The four lists are emptied in memory first, then the engine is asked to drop its own
            // data, and that call's result is returned.
            joystick_.Clear();
            profile_.Clear();
            process_.Clear();
            gesture_.Clear();
            return wrapper.ClearAllData();
        }

        /// <summary>
        /// sotr profile
        /// </summary>
        public void SortProfile()
        {
            // OrderBy is stable and uses the default culture-sensitive comparer on name_; the
            // Select then renumbers nodeIndex_ from 0 in the new order, and ToList runs it at
            // once. Example: names "b", "a" give a index 0 and b index 1. profile_ is replaced by
            // a new list object.
            profile_ = profile_.OrderBy(p => p.name_).Select((p,i) => {
                p.nodeIndex_ = i;
                return p;
            }).ToList();
        }

        /// <summary>
        /// find profile
        /// </summary>
        /// <param name="name">finding profile name</param>
        public DataProfile FindProfile(string name)
        {
            // Exact ordinal match on the name; returns the first hit, or null when none matches.
            return profile_.FirstOrDefault(p => p.name_ == name);
        }

        /// <summary>
        /// get default profile
        /// </summary>
        public DataProfile GetDefaultProfile()
        {
            // Looks up the profile named by the shared default; returns null when no profile
            // carries that name.
            return FindProfile(defaultProfile_);
        }

        /// <summary>
        /// add profile
        /// </summary>
        public DataProfile AddProfile(string name)
        {
            // A null or already used name returns null without touching the engine.
            if (name == null){
                return null;
            }
            if (profile_.FirstOrDefault(p => p.name_ == name) != null){
                return null;
            }

            DataProfile profile = new DataProfile();
            profile.name_ = name;
            // The engine must accept the profile first; on -1 nothing is added to the list or the
            // view.
            if ( AddOutProfile(profile) != -1){
                // The new profile gets its first page and page ordering before it is listed.
                profile.AddPage(null);
                profile.SortPage(-1);   
                profile_.Add(profile);
                // Sorting renumbers node indexes, so the tree is rebuilt only after it.
                SortProfile();
                UpdateTree();
                return profile;
            }

            return null;
        }

        /// <summary>
        /// rename profile
        /// </summary>
        public DataProfile RenameProfile(string oldName, string newName)
        {
            // A null or unknown old name returns null without any engine call.
            if (oldName == null){
                return null;
            }
            DataProfile profile = profile_.FirstOrDefault(p => p.name_ == oldName);
            if (profile == null){
                return null;
            }
            // The engine is told about the rename and the profile's current settings first; only
            // on success are the data changed.
            if ( UpdateOutProfile(profile, oldName, newName) == true){
                // Processes bound to the old name are re-pointed both in memory and in the engine,
                // so they keep following the renamed profile.
                process_ .ForEach(p => {
                    if (p.profile_ == oldName){
                        p.profile_ = newName;
                        wrapper.UpdateProcess(p.path_, p.name_, newName);
                    }
                });
                // The name is changed last, after the engine accepted it, and the list re-sorted
                // because the alphabetical place may move.
                profile.name_ = newName;
                SortProfile();
                UpdateTree();
                return profile;
            }

            return null;
        }

        /// <summary>
        /// copy profile
        /// </summary>
        public DataProfile CopyProfile(string orgName, string newName = null)
        {
            // The source must exist by exact name, otherwise null.
            DataProfile orgProfile = profile_.FirstOrDefault(p => p.name_ == orgName);
            if (orgProfile == null){
                return null;
            }
            DataProfile duplicateProfile = null;
            // An explicit new name different from the source must be free; a taken name returns
            // null.
            if ( newName != null && orgName != newName){
                duplicateProfile = profile_.FirstOrDefault(p => p.name_ == newName);
                if( duplicateProfile != null){
                    return null;
                }
            }
            else{
                // With no new name, or one equal to the source, a free name is generated by
                // counting up from 1. Example: copying "Race" while "Race (1)" exists tries "Race
                // (1)", then settles on "Race (2)".
                int number = 1;
                do{
                    newName = orgProfile.name_ + " (" + number.ToString() + ")";
                    duplicateProfile = profile_.FirstOrDefault(p => p.name_ == newName);
                    ++number;
                }while(duplicateProfile != null);
            }
            // The copy is built with DataProfile's copy constructor from the source, then renamed
            // before registration.
            DataProfile profile = new DataProfile(orgProfile);
            profile.name_ = newName;
            // Registration failure returns null and leaves the list unchanged.
            if ( AddOutProfile(profile) != -1){
                profile_.Add(profile);
                SortProfile();
                UpdateTree();
                // AddOutProfile sends only profile-level settings, so the copy's pages are pushed
                // to the engine here, after the profile itself is registered and listed.
                profile.InitialOutPage();
                return profile;
            }

            return null;
        }

        /// <summary>
        /// remove profile
        /// </summary>
        public bool DeleteProfile(string name)
        {
            // A null or unknown name returns false without calling the engine.
            if (name == null){
                return false;
            }
            DataProfile profile = profile_.FirstOrDefault(p => p.name_ == name);
            if (profile == null){
                return false;
            }
            // The engine removal must succeed before anything in memory changes.
            if ( wrapper.RemoveProfile(name) == true){
                // Processes bound to the deleted profile are left in the list but unbound (empty
                // profile_); such processes are skipped by InitialOutData and removed by
                // DeleteProcess without an engine call.
                process_.Where(p => p.profile_ == name).ToList().ForEach(p => p.profile_ = "");
                profile_.Remove(profile);
                SortProfile();
                UpdateTree();
                return true;
            }
            return false;
        }

        /// <summary>
        /// import profile
        /// </summary>
        public DataProfile ImportProfile(DataProfile profile)
        {
            // A null input returns null.
            if (profile == null){
                return null;
            }
            string newName = profile.name_;
            // The imported name is kept when free; otherwise the same counting scheme as
            // CopyProfile is used, so importing "Race" while "Race" exists yields "Race (1)".
            DataProfile target = profile_.FirstOrDefault(p => p.name_ == profile.name_);
            if (target != null){
                int number = 1;
                do{
                    newName = profile.name_ + " (" + number.ToString() + ")";
                    target = profile_.FirstOrDefault(p => p.name_ == newName);
                    ++number;
                } while (target != null);
            }
            // The incoming object is not listed itself; a new DataProfile built from it under the
            // chosen name is registered and added.
            DataProfile copy = new DataProfile(profile);
            copy.name_ = newName;
            if (AddOutProfile(copy) != -1){
                profile_.Add(copy);
                SortProfile();
                UpdateTree();
                // Pages are sent to the engine after the profile is registered and listed, as in
                // CopyProfile.
                copy.InitialOutPage();
                return copy;
            }
            return null;
        }

        /// <summary>
        /// initial WoL
        /// </summary>
        public bool InitialOutData()
        {
            // The engine is paused for the whole bulk registration, and every exit path below
            // resumes it.
            wrapper.PauseLLJ();
            foreach (DataProfile profile in profile_){
                // The first profile the engine refuses stops the run with false; profiles
                // registered before it stay registered.
                if (AddOutProfile(profile) == -1){
                    wrapper.ResumeLLJ();
                    return false;
                }
                // Each profile's pages go to the engine right after the profile itself, and a page
                // failure also stops the run.
                if (profile.InitialOutPage() == false){
                    wrapper.ResumeLLJ();
                    return false;
                }
            }

            // Processes are registered only after all profiles, since each refers to its profile
            // by name; unbound processes are skipped.
            foreach (DataProcess process in process_){
                if ( process.profile_.IsEmpty() == false){
                    AddOutProcess(process);
                }
            }

            // The default profile is applied last, when every profile it could name is already
            // registered.
            wrapper.InitialProfile(defaultProfile_);
            wrapper.ResumeLLJ();
            return true;
        }

        /// <summary>
        /// set default profile
        /// </summary>
        public void SetDefaultProfile(DataProfile profile)
        {
            // A null profile clears the default to an empty name both here and in the engine.
            if (profile != null){
                defaultProfile_ = profile.name_;
                wrapper.InitialProfile(profile.name_);
            }
            else{
                defaultProfile_ = "";
                wrapper.InitialProfile("");
            }
            // The tree is re-sorted and rebuilt so the view reflects the new default.
            SortProfile();
            UpdateTree();
        }

        private int AddOutProfile(DataProfile profile)
        {
            // Registers the profile with the running engine through the wrapper; a return of -1
            // means it was refused. The callers that add a profile then leave it out of profile_, so
            // the saved list and the engine stay in step; InitialOutData stops and returns false.
            return wrapper.AddProfileName(
                    profile.name_ ,
                    profile.defaultPage_ ,
                    profile.deadZoneXY_ ,
                    profile.deadZoneRot_ ,
                    profile.deadZoneZRZ_ ,
                    profile.saturation_ ,
                    profile.gain_ ,
                    profile.initialAmount_ ,
                    profile.accumulation_ ,
                    profile.profileSoundPath_ ,
                    profile.stepUpSoundPath_ ,
                    profile.clicksSoundPath_ ,
                    profile.shiftSoundPath_
                );
        }

        /// <summary>
        /// Sends path, name and bound profile name to the engine and passes its result back; -1
        /// means refused, as AddProcess checks.
        /// </summary>
        private int AddOutProcess(DataProcess process)
        {
            return wrapper.AddProcess(
                    process.path_ ,
                    process.name_ ,
                    process.profile_
                );
        }

        /// <summary>
        /// Sends both names and all profile-level settings; an empty new name makes the engine call
        /// keep the old name, so the same method serves plain setting updates.
        /// </summary>
        private bool UpdateOutProfile(DataProfile profile, string oldname, string newname = null)
        {
            if (newname.IsEmpty() == true){
                newname = oldname;
            }

            return wrapper.UpdateProfile(
                    oldname ,
                    newname ,
                    profile.defaultPage_ ,
                    profile.deadZoneXY_ ,
                    profile.deadZoneRot_ ,
                    profile.deadZoneZRZ_ ,
                    profile.saturation_ ,
                    profile.gain_ ,
                    profile.initialAmount_ ,
                    profile.accumulation_ ,
                    profile.profileSoundPath_ ,
                    profile.stepUpSoundPath_ ,
                    profile.clicksSoundPath_ ,
                    profile.shiftSoundPath_
                );
        }

        // process
        // ------------------------------------------------------------

        /// <summary>
        /// XmlData sort process
        /// </summary>
        public static int compareProcess(DataProcess a, DataProcess b){
            // Culture-sensitive comparison of display names; two processes with equal names compare
            // as equal.
            return string.Compare(a.name_, b.name_);
        }
        /// <summary>
        /// List.Sort is not stable, so processes with equal names may swap places between sorts.
        /// </summary>
        public void SortProcess()
        {
            process_.Sort(compareProcess);
        }

        /// <summary>
        /// add process
        /// </summary>
        /// <param name="path">executable file path</param>
        /// <param name="name">process name</param>
        /// <param name="profName">profile name</param>
        public DataProcess AddProcess(string path, string name, string profName)
        {
            // An empty path or a null profile name returns null before any lookups.
            if (path.IsEmpty() == true || profName == null){
                return null;
            }
            // Path and name must each be unused by every existing process, and the profile must
            // exist; any miss returns null without an engine call.
            DataProcess target = process_.FirstOrDefault(p => p.path_ == path);
            if (target != null){
                return null;
            }
            DataProcess nametarget = process_.FirstOrDefault(p => p.name_ == name);
            if (nametarget != null){
                return null;
            }
            DataProfile proftarget = profile_.FirstOrDefault(p => p.name_ == profName);
            if (proftarget == null){
                return null;
            }

            DataProcess process = new DataProcess();
            process.path_ = path;
            process.name_ = name;
            process.profile_ = profName;
            // The launch code is derived from the path by the wrapper and stored so FindLaunchCode
            // can map it back to this process later.
            process.launchCode_ = wrapper.GetLaunchCode(path);
            // Engine registration must succeed before the process is listed; on -1 the new object
            // is dropped.
            if ( wrapper.AddProcess(path, name, profName) == -1){
                return null;
            }
            process_.Add(process);

            SortProcess();
            UpdateTree();
            return process;
        }

        /// <summary>
        /// change process
        /// </summary>
        /// <param name="path">executable file path</param>
        /// <param name="profName">profile name</param>
        public DataProcess ChangeProcess(string path, string profName)
        {
            // Both the path and the target profile name must be non-empty, and the profile must
            // already exist.
            if (path.IsEmpty() == true || profName.IsEmpty() == true){
                return null;
            }
            DataProfile proftarget = profile_.FirstOrDefault(p => p.name_ == profName);
            if (proftarget == null){
                return null;
            }
            DataProcess target = process_.FirstOrDefault(p => p.path_ == path);
            if (target == null){
                return null;
            }
            // If the engine refuses the update, the process is registered anew; only if that too
            // fails is null returned and the data left unchanged.
            if ( wrapper.UpdateProcess(path, target.name_, profName) == false)
            {
                if ( wrapper.AddProcess(path, target.name_, profName) == -1){
                    return null;
                }
            }
            // The in-memory binding changes only after the engine holds the new one.
            target.profile_ = profName;
            SortProcess();
            UpdateTree();
            return target;
        }

        /// <summary>
        /// rename process
        /// </summary>
        /// <param name="path">executable file path</param>
        /// <param name="name">process name</param>
        public DataProcess RenameProcess(string path, string name)
        {
            // The new name must be unused by every process, including this one, so renaming a
            // process to its current name returns null.
            if ( path.IsEmpty() == true || name.IsEmpty() == true){
                return null;
            }
            DataProcess nametarget = process_.FirstOrDefault(p => p.name_ == name);
            if (nametarget != null){
                return null;
            }
            DataProcess target = process_.FirstOrDefault(p => p.path_ == path);
            if (target == null){
                return null;
            }
            // The engine receives the new name together with the unchanged profile binding; on
            // refusal nothing changes.
            if ( wrapper.UpdateProcess(path, name, target.profile_) == false){
                return null;
            }
            target.name_ = name;
            SortProcess();
            UpdateTree();
            return target;
        }

        /// <summary>
        /// remove process
        /// </summary>
        /// <param name="path">executable file path</param>
        public bool DeleteProcess(string path)
        {
            // An empty or unknown path returns false.
            if ( path.IsEmpty() == true){
                return false;
            }
            DataProcess target = process_.FirstOrDefault(p => p.path_ == path);
            if (target == null){
                return false;
            }
            // Engine removal is attempted only for a bound process, since unbound ones are never
            // registered; a refused removal keeps the process in the list.
            if ((target.profile_.IsEmpty() == false)
            && ( wrapper.RemoveProcess(path) == false)){
                return false;
            }
            process_.Remove(target);
            SortProcess();
            // Returns the result of rebuilding the tree rather than a fixed true.
            return UpdateTree();
        }

        /// <summary>
        /// find LLJoy Support process
        /// </summary>
        /// <param name="launchCode">launch code</param>
        public DataProcess FindLaunchCode(uint launchCode)
        {
            // Returns the first process whose stored launch code matches, or null.
            return process_.Find(p => p.launchCode_ == launchCode);
        }

        // joystic
        // ------------------------------------------------------------

        /// <summary>
        /// refind joystick
        /// </summary>
        public bool RefindJoystick()
        {
            // Only asks the engine to rescan; the joystick list and the view are not touched here.
            return wrapper.UpdateJoystick();
        }

        /// <summary>
        /// XmlData sort joystick
        /// </summary>
        public static int compareJoystick(DataJoystick a, DataJoystick b){
            // Ordering: joysticks whose raw_ is not -1 come first, by raw_ ascending; those with
            // raw_ -1 follow, by assign_ and then by name_. Example: raw 3, raw 1, (raw -1, assign
            // 2), (raw -1, assign 0) sort to raw 1, raw 3, assign 0, assign 2.
            if (a.raw_ == -1 && b.raw_ == -1) {
                if ( a.assign_ != b.assign_){
                    return a.assign_ - b.assign_;
                }
                else {
                    return a.name_.CompareTo(b.name_);
                }
            }
            else if (a.raw_ != -1 && b.raw_ == -1) {
                return -1;
            }
            else if (a.raw_ == -1 && b.raw_ != -1) {
                return 1;
            }
            else {
                return a.raw_ - b.raw_;
            }
        }
        /// <summary>
        /// List.Sort is not stable, so fully equal joysticks may change order.
        /// </summary>
        public void SortJoystick()
        {
            joystick_.Sort(compareJoystick);
        }

        /// <summary>
        /// update joystick
        /// </summary>
        public bool UpdateJoystick()
        {
            // Each joystick refreshes its functions before its pairing, and the tree is rebuilt
            // once after all of them; the rebuild result is returned.
            foreach (DataJoystick joy in joystick_){
                joy.UpdateFunc();
                joy.UpdatePair();
            }
            return UpdateTree();
        }

        // ------------------------------------------------------------

        /// <summary>
        /// sort gropu
        /// </summary>
        public void SortGroup()
        {
            // Same scheme as SortProfile: stable name order, then nodeIndex_ renumbered from 0 and
            // the list replaced by a new one.
            group_ = group_.OrderBy(g => g.name_).Select((g,i) => {
                g.nodeIndex_ = i;
                return g;
            }).ToList();
        }

        // format string
        // ------------------------------------------------------------

        /// <summary>
        /// format string
        /// </summary>
        public override string ToString()
        {
            // Supplies the root node text from the language resource instead of the type name.
            return resource_.GetLabel("LLJoy");
        }
    }

    /// <summary>
    /// process data
    /// </summary>
    public class DataProcess : XmlTree
    {
        /// <summary>
        /// Serialized under the element names given; the profile binding is stored by profile name,
        /// and an empty value marks an unbound process.
        /// </summary>
        [XmlElement("Name")]
        public string name_ { get; set; }

        [XmlElement("Path")]
        public string path_ { get; set; }

        [XmlElement("Profile")]
        public string profile_ { get; set; }

        /// <summary>
        /// Zero until set by DataRoot.AddProcess or read from XML; it is the key used by
        /// FindLaunchCode.
        /// </summary>
        [XmlElement("Launch")]
        public uint launchCode_;

        /// <summary>
        /// DataProcess constructor
        /// { list initial.
        /// }
        /// </summary>
        public DataProcess()
        {
            // Strings start empty rather than null, so a process read from XML with a missing
            // element still holds empty strings.
            name_ = path_ = profile_ = "";
        }

        /// <summary>
        /// format string
        /// </summary>
        public override string ToString()
        {
            // Without a name the path is shown; with one the bracketed form is built, for example
            // name "Game" bound to "Race" gives "[Game] Game=Race".
            string st = "";
            if (name_.IsEmpty() == true){
                st = path_ + "=" + profile_;
            }
            else{
                st = "[" + name_ + "] " + name_ + "=" + profile_;
            }
            return st;
        }
    }

    /// <summary>
    /// portabled profile data
    /// </summary>
    public class DataPortingProfile : XmlTree
    {
        /// <summary>
        /// profile name
        /// </summary>
        [XmlElement("Name")]
        public string name_
        {
            // Auto-property with an empty default, serialized as the Name element.
            get;
            set;
        } = "";

        /// <summary>
        /// save date
        /// </summary>
        [XmlElement("SaveDate")]
        public string saveDate_ = "";

        /// <summary>
        /// save software version
        /// </summary>
        [XmlElement("SaveVersion")]
        public string saveVersion_ = "";

        /// <summary>
        /// user comment
        /// </summary>
        [XmlElement("Comment")]
        public string comment_ = "";

        /// <summary>
        /// profile
        /// </summary>
        [XmlElement("Profile")]
        public DataProfile profile_;

        /// <summary>
        /// process data
        /// </summary>
        [XmlArray("Processes")]
        [XmlArrayItem("Process")]
        public List<DataProcess> process_ = new List<DataProcess>();

        /// <summary>
        /// portting data instance
        /// this property is static, can be scoping '_' can not serialize to xml.
        /// </summary>
        [XmlIgnore]
        public static DataPortingProfile portingProfile_;

        /// <summary>
        /// DataPortingProfile constructor
        /// { list initial.
        /// }
        /// </summary>
        public DataPortingProfile()
        {
        }

        /// <summary>
        /// DataPortingProfile copy constructor
        /// { list initial.
        /// }
        /// </summary>
        public DataPortingProfile(DataProfile o)
        {
            // The profile is copied, then every function on every page whose shift action is Mask
            // has its launch code resolved through the shared root; this needs AddViewNode to have
            // set root_. Unresolved codes are skipped, and a process already collected by path is
            // not added twice. The entries are the same objects held in the root's process list.
            profile_ = new DataProfile(o);
            foreach (DataPage page in profile_.page_){
                foreach (DataFunction func in page.function_){
                    if (func.func_.shiftAction_ == FuncShiftAction.Mask){
                        DataProcess process = DataRoot.root_. FindLaunchCode(func.launch_);
                        if ( process != null && process_.FirstOrDefault(p => p.path_ == process.path_) == null){
                            process_.Add(process);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// save portting profile data function
        /// can not static, can't serialize to xml file
        /// </summary>
        /// <param name="Path">save path</param>
        public bool Export(string Path)
        {
            // Writes this bundle with DataPortingProfile as the root type and returns the save
            // result.
            return XmlSaveLoad.SaveData(Path, this, typeof(DataPortingProfile));
        }

        // save & load
        // ------------------------------------------------------------

        /// <summary>
        /// update list child
        /// </summary>
        protected override bool UpdateChild(XmlTree parent, int key)
        {
            // The non-short-circuit & refreshes both the profile and the process list even if the
            // first fails.
            bool result = true;
            return result & UpdateData(profile_ , key) & UpdateList( process_ , key);
        }

        /// <summary>
        /// load portting profile data function
        /// for static call
        /// </summary>
        /// <param name="Path">load file path</param>
        public static DataPortingProfile Import(string Path)
        {
            // A null load result returns null and leaves the shared instance unchanged.
            DataPortingProfile prof = XmlSaveLoad.LoadData<DataPortingProfile>(Path);
            if ( prof != null){
                // The loaded bundle becomes the shared instance, replacing any earlier one.
                portingProfile_ = prof;
                // The contained profile is flagged before the tree is built, so its nodes are
                // created with the flag already set.
                prof.profile_.exportProfile_ = true;
                prof.UpdateTree();
                return prof;
            }
            return null;
        }

        /// <summary>
        /// find process
        /// </summary>
        /// <param name="launchCode">launch code</param>
        public DataProcess FindLaunchCode(uint launchCode)
        {
            // Searches only the processes carried in this bundle, not the root's list.
            return process_.Find(p => p.launchCode_ == launchCode);
        }
    }
}
