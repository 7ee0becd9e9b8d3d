/*
 * Serializable gesture with a Name attribute and a String element, both starting empty; the name
 * doubles as display text.
 */
using System;
using System.Xml.Serialization;
using XmlSerializableEx;

namespace LLJoyGUI
{
    public class DataGesture : XmlSerializableEx.XmlTree
    {
        [XmlAttribute("Name")] public string name_ { get; set; }
        [XmlElement("String")] public string string_ { get; set; }

        public DataGesture()
        {
            name_ = "";
            string_ = "";
        }

        public override string ToString()
        {
            return name_;
        }
    }
}
