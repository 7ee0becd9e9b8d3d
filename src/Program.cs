/*
 * Lets only one instance run, then drives the main form's message loop. Main claims a named mutex
 * with a 1 ms wait. If another process already holds it, the other processes with the same name
 * are handed to Window.WakeUpWindow and this one exits. Otherwise it hooks the error and exit
 * handlers, runs LLJoyForm minimized, and releases the mutex after the loop ends.
 */
namespace LLJoyGUI
{
	using System;
	using System.Threading;
	using System.Windows.Forms;
	
	static class Program
	{
		public static LLJoyForm mainForm = null;
		public static Mutex mutex_;
		public static string iniPath = ".\\llj.ini";

		[STAThread]
		static void Main()
		{
			String name = "LLJoy" ;
			mutex_ = new Mutex(false, name) ;
			try
			{
				try
				{
					if (!mutex_.WaitOne(1))
					{
						foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName(
							System.Diagnostics.Process.GetCurrentProcess().ProcessName))
						{
							if (process != System.Diagnostics.Process.GetCurrentProcess())
							{
								Window.WakeUpWindow(process, name);
							}
						}
						mutex_.Close();
						mutex_.Dispose();
						// Nulling the field keeps the finally block from releasing a mutex this
						// process never acquired.
						mutex_ = null;
						return;
					}
				}
				catch (AbandonedMutexException)
				{
				}

				// An abandoned mutex still counts as acquired by this thread, so that case falls
				// through to a normal start.
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.ThreadException += new ThreadExceptionEventHandler(UnhandledException);
				Application.ApplicationExit += new EventHandler(ApplicationExitHandler);
				mainForm = new LLJoyForm();
				mainForm.WindowState = FormWindowState.Minimized;
				Application.Run(mainForm);
			}
			finally
			{
				if (mutex_ != null)
				{
					mutex_.ReleaseMutex();
					mutex_.Close();
					mutex_.Dispose();
					mutex_ = null;
				}
			}

		}

		static void ApplicationExitHandler(
			   object sender,
			   EventArgs e)
		{
			Application.ApplicationExit -= new EventHandler(ApplicationExitHandler);
		}

		static void UnhandledException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			String log = e.Exception.Source.ToString() + ", "
						+ e.Exception.Message.ToString() + "\r\n"
						+ e.Exception.StackTrace.ToString() ;
			Wrapper.Log(log) ;
		    MessageBox.Show(log) ;
		}
		
	}
}
