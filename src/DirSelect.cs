/*
 * Declares an enum with four values, None through Dir8.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace LLJoyGUI
{
	public enum DirSelect
	{
		/// <summary>
		/// As the zero value, None is the default for unset fields.
		/// </summary>
		None,
		Dir2,
		Dir4,
		Dir8
	}
}
