/*
 * Named, XML-serializable group of functions, shown as a tree node labelled by its name.
 */
using LLJoyCommon;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using XmlSerializableEx;

namespace LLJoyGUI
{
    public class DataGroup : XmlTree
    {
        [XmlElement("Name")] public string name_ = "";
        [XmlArray("Functions"), XmlArrayItem("Function")]
        public List<DataFunction> function_ = new List<DataFunction>();

        public DataGroup() { }
        /// <summary>
        /// Builds a new DataFunction from each source function, so the copy does not share its list
        /// with the source.
        /// </summary>
        public DataGroup(DataGroup o)
        {
            name_ = o.name_;
            foreach (DataFunction src in o.function_)
            {
                DataFunction dest = new DataFunction(src);
                function_.Add(dest);
            }
        }

        public override string ToString()
        {
            return name_;
        }
    }
}
