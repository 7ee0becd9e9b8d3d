/*
 * Bundles copies of several groups, with a name, save date, version and comment, into one XML
 * document for export and import. Import loads a file, keeps the result in the static
 * portingGroup_ and builds its tree, whose children come from group_ through UpdateChild.
 */
using LLJoyCommon;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using XmlSerializableEx;

namespace LLJoyGUI
{
    public class DataPoringGroup : XmlTree
    {
        [XmlElement("Name")] public string name_ { get; set; } = "";
        [XmlElement("SaveDate")] public string saveDate_ = "";
        [XmlElement("SaveVersion")] public string saveVersion_ = "";
        [XmlElement("Comment")] public string comment_ = "";
        [XmlArray("Groups"), XmlArrayItem("Group")]
        public List<DataGroup> group_ = new List<DataGroup>();
        [XmlIgnore]
        public static DataPoringGroup portingGroup_ = null;

        public DataPoringGroup() { }
        /// <summary>
        /// Copies each group through DataGroup's copy constructor, so exported data is separate
        /// from the live groups.
        /// </summary>
        public DataPoringGroup(List<DataGroup> o)
        {
            foreach (DataGroup src in o)
            {
                DataGroup dest = new DataGroup(src);
                group_.Add(dest);
            }
        }

        public bool Export(string Path)
        {
            return XmlSaveLoad.SaveData(Path, this, typeof(DataPoringGroup));
        }

        protected override bool UpdateChild(XmlTree parent, int key)
        {
            bool ret = true;
            ret &= UpdateList(group_, key);
            return ret;
        }

        /// <summary>
        /// Returns null and leaves portingGroup_ unchanged when loading fails.
        /// </summary>
        public static DataPoringGroup Import(string Path)
        {
            var data = XmlSaveLoad.LoadData<DataPoringGroup>(Path);
            if (data != null)
            {
                DataPoringGroup.portingGroup_ = data;
                data.UpdateTree();
                return data;
            }
            return null;
        }
    }
}
