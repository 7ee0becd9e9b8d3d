/*
 * Five static flags, one per tab page, record which page is shown; tab changes and tree selection
 * reset all five and pass each to that page's PageShow.
 */
using LLJoyGUI;
using LLJoyGUI.Properties;
using Microsoft.Win32;
using System.Security.Principal;
using System.Windows.Forms;

namespace LLJoyGUI {
	public partial class LLJoyForm : Form {
		private static bool					profileShow_				= false;
		private static bool					keyShow_					= false;
		private static bool					mouseShow_					= false;
		private static bool					gestureShow_				= false;
		private static bool					adjustShow_					= false;


	}

}
