/*
 * Finds a top-level window of a given process whose title matches exactly, then restores it if
 * minimized, shows it and brings it to the foreground. EnumWindows calls EnumWindowsCB for each
 * top-level window, and the static fields carry the search target in and the found handle out. For
 * that reason WakeUpWindow sets them before enumerating and reads the result afterwards.
 * ScrollLeft sends a horizontal-scroll message to move a window to its left edge.
 */
using System;
using System.Runtime.InteropServices;

namespace LLJoyGUI
{
	internal class Window
	{
		/// <summary>
		/// Search state shared between WakeUpWindow and the callback; targetHwnds_ stays
		/// IntPtr.Zero when no window matches.
		/// </summary>
		static System.Diagnostics.Process targetProcess_ = null;
		static String targetTitle_ = null;
        static IntPtr targetHwnds_ = IntPtr.Zero;

		const string user32DLL_ = "user32.dll";

		#region DllImport
		[DllImport("user32.dll")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);
		[DllImport("user32.dll")]
		private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
		[DllImport("user32.dll")]
		private static extern bool IsIconic(IntPtr hWnd);
		[DllImport("user32.dll")]
		private static extern uint GetWindowThreadProcessId(IntPtr hWnd, ref uint procId);
		[DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern int GetWindowText(IntPtr hWnd,
		System.Text.StringBuilder lpString, int nMaxCount);
		[DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern int GetWindowTextLength(IntPtr hWnd);
		[DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern int GetClassName(IntPtr hWnd,
			System.Text.StringBuilder lpClassName, int nMaxCount);

		[DllImport("user32.dll")]
		private static extern bool ShowWindow(IntPtr hwnd, int nCmdShow);
		#endregion

        #region EnumWindows
        delegate int EnumerateWindowsCallback(IntPtr hWnd, int lParam);
        [DllImport("user32.dll")]
        private static extern int EnumWindows(
            EnumerateWindowsCallback lpEnumFunc, int lParam);
        /// <summary>
        /// Enumeration stops at the first window of the process whose title equals targetTitle_,
        /// and targetHwnds_ is set to it.
        /// </summary>
        public static int EnumWindowsCB(IntPtr hWnd, int lParam)
        {
            uint procId = 0;
            Window.GetWindowThreadProcessId(hWnd, ref procId);
            // Windows of other processes are skipped without reading their titles.
            if (procId == targetProcess_.Id)
            {
                int length = Window.GetWindowTextLength(hWnd);
                // Untitled windows are skipped.
                if (0 < length)
                {
                    // One extra character leaves room for the terminating null, which
                    // GetWindowText counts in nMaxCount, so the full title is read.
                    System.Text.StringBuilder sb = new System.Text.StringBuilder(length + 1);
                    Window.GetWindowText(hWnd, sb, sb.Capacity);
                    if (sb.ToString() == targetTitle_)
                    {
                        targetHwnds_ = hWnd;
                        // Returning 0 ends enumeration at the first match, so a later window with
                        // the same title is never chosen.
                        return 0;	//	EnumWindowsを中断する
                    }
                }
            }
            return 1;	//	EnumWindowsを継続する
        }
        #endregion

		const int SW_HIDE = 0;
		const int SW_SHOW = 5;		//	アクティブにして現在のサイズと位置で表示
		const int SW_RESTORE = 9;	//	サイズを元に戻す(最小化や最大化されていたウィンドウを元のサイズに戻す)

		public static void WakeUpWindow(System.Diagnostics.Process target, string title)
		{
			targetProcess_ = target;
			targetTitle_ = title;
			// Cleared first so a search that finds nothing is seen as IntPtr.Zero rather than a
			// previous result.
			targetHwnds_ = IntPtr.Zero;

			//	Windows一覧から対象ウィンドウを探す
			Window.EnumWindows(new EnumerateWindowsCallback(EnumWindowsCB), 0);

			if (targetHwnds_ == IntPtr.Zero)
			{
				return;
			}

			//	アイコン化されている場合は、アクティブに戻す
			if (Window.IsIconic(targetHwnds_))
			{
				// The restore is queued asynchronously; ShowWindow and SetForegroundWindow follow
				// right after.
				Window.ShowWindowAsync(targetHwnds_, Window.SW_RESTORE);
			}

			//	ウィンドウを表示する
			Window.ShowWindow(targetHwnds_, Window.SW_SHOW);

			//	最前面にアクティブにする
			Window.SetForegroundWindow(targetHwnds_);
		}

		/// <summary>
		/// ウィンドウスクロール（左）
		/// </summary>
		/// <param name="hWnd"></param>
		public static void ScrollLeft(IntPtr hWnd)
		{
			const int WM_HSCROLL = 0x0114;
			const int SB_LEFT = 6;

			// SB_LEFT in wParam asks the window to scroll fully to its left edge; lParam 0 names
			// no scroll bar control.
			SendMessage(hWnd, WM_HSCROLL, SB_LEFT, 0);
		}

		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
	}
}
