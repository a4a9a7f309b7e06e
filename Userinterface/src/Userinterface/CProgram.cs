/*
 * Entry point. It first installs handlers that show the message of any unhandled exception in a
 * message box. It then runs the splash form on its own STA thread with a separate message loop.
 * Finally it builds the main form on the main thread and runs it, unless its constructor has
 * already disposed it.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using OPCUAClassLibrary;

namespace Userinterface
{
	static class CProgram
	{

		public static CFormSplash splashForm = null;
		public static CFormMain g_mainForm = null;




		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

			// splashForm is created and owned by this thread, so other threads must reach it
			// through Invoke, and it can still be null right after Start.
			Thread newWindowThread = new Thread(new ThreadStart(() => {
				splashForm = new CFormSplash();
				Application.Run(splashForm);
			}));

			newWindowThread.SetApartmentState(ApartmentState.STA);
			newWindowThread.Start();


			g_mainForm = new CFormMain();

			// Application.Run throws on a disposed form, so a constructor that disposed the form
			// ends the program here.
			if (!g_mainForm.IsDisposed)
				Application.Run(g_mainForm);
		}

		static void Application_ThreadException(object sender, ThreadExceptionEventArgs exc)
		{
			MessageBox.Show(exc.Exception.Message, string.Format("Unhandled Thread Exception in {0}", AppDomain.CurrentDomain.FriendlyName));
		}

		static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs exc)
		{
			MessageBox.Show((exc.ExceptionObject as Exception).Message, string.Format("Unhandled UI Exception in {0}", AppDomain.CurrentDomain.FriendlyName));
		}
	}
}
