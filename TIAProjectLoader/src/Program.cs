/*
 * Converts a TIA project's symbols into an AGLink symbol file, driven by command-line arguments.
 * Main reads the channel name, project path, output path and optional filter into static fields,
 * activates the AGL4 library, then calls ParseProject, which reads those fields. ParseProject
 * loads the project symbols into a handle, saves them through the filter, frees the handle and
 * returns the AGL return code, where zero means success. Each stage logs through CErrorLogger, and
 * exceptions are caught and logged instead of rethrown.
 */
using System;
using System.Linq;
using System.IO;
using Accon.AGLink;
using ICSErrorLogger;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace TIAProjectLoader

{
	class Program
	{
		/// <summary>
		/// These static fields are set by Main and read by ParseProject, so Main must fill them
		/// before calling it.
		/// </summary>
		static string channelName;
		static string tiaProjectFile;
		static string aglSymbolFile;
		static string aglFilterString;

		static void Main(string[] args)
		{
			// Install handlers
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

			// Logs go to CommonApplicationData\GALVAVAN\S7A\TIAProjectLoader\Logs.
			CErrorLogger.LogPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "GALVAVAN", "S7A"), "TIAProjectLoader", "Logs");
			CErrorLogger.LogInformation(String.Format("Program called with {0} arguments", args.Count()));

			try
			{
				//Check if call arguments are correct!
				if ((args.Count() >= 3))
				{
					//handle call arguments
					channelName = args[0];
					tiaProjectFile = args[1];
					aglSymbolFile = args[2];

					// Only exactly four arguments supply a filter; with three, or with five or
					// more, the filter is empty and any extra arguments are ignored.
					if (args.Count() == 4)	//Filter string
					{
						//get syn.filename-string handed over by SymbolServerV2
						string tmpStr_1 = args[3];
						//add filter string file path
						byte[] tmpBStr_1 = new byte[tmpStr_1.Length];

						// Copy the bytes directly to avoid multi-byte Unicode sequence misinterpretation
						// when using Encoding.Default.GetBytes
						for (int index1 = 0; index1 < tmpStr_1.Length; index1++)
						{
							// Each char keeps only its low 8 bits, so text that arrived as
							// single-byte characters is turned back into its raw bytes; for
							// example, the chars U+00C3 U+00A4 become bytes C3 A4, which decode
							// below as UTF-8 to "ä".
							tmpBStr_1[index1] = (byte)tmpStr_1[index1];
						}

						try
						{
							aglFilterString = Encoding.UTF8.GetString(tmpBStr_1, 0, tmpBStr_1.Length);
						}
						catch (Exception ex)
						{
							CErrorLogger.LogException(ex);
						}
					}
					else
					{
						aglFilterString = string.Empty;
					}
					CErrorLogger.LogInformation(String.Format("Channel '{0}': A1 = TIA project file = {1}", channelName, tiaProjectFile));
					CErrorLogger.LogInformation(String.Format("Channel '{0}': A2 = AGL symbol file = {1}", channelName, aglSymbolFile));
					CErrorLogger.LogInformation(String.Format("Channel '{0}': A3 = AGL filter string = {1}", channelName, aglFilterString));

					// The library is activated before ParseProject makes any Symbolic call.
					AGL4.Activate("YOUR-AGLINK-LICENSE-KEY");
					ParseProject();
				}
				else
				{
					CErrorLogger.LogError(String.Format("Program has been called with too less ({0}) arguments in command line!", args.Count()));
				}
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex);
			}
			CErrorLogger.LogInformation(String.Format("Program finished\n"));
		}

		public static int ParseProject()
		{
			int aglError = 0;
			IntPtr aglSymbolicHandle = IntPtr.Zero;
			int tiaWarnings = 0;
			int tiaErrors = 0;

			try
			{
				CErrorLogger.LogInformation(String.Format("Channel '{0}': Opening project at location \"{1}\"...", channelName, tiaProjectFile));
				// The load passes no filter, so filtering happens only when saving; a non-zero
				// return code skips the save entirely.
				aglError = AGL4.Symbolic_LoadTIAProjectSymbolsWithFilter(tiaProjectFile, ref aglSymbolicHandle, "", AGL4.TiaFilterFlags.ReplaceCommentTokens, ref tiaWarnings, ref tiaErrors);
				if (aglError == 0)
				{
					CErrorLogger.LogInformation(String.Format("Channel '{0}': Saving symbols at location \"{1}\"...", channelName, aglSymbolFile));

					aglError = AGL4.Symbolic_SaveAGLinkSymbolsToFileWithFilter(aglSymbolicHandle, aglSymbolFile, aglFilterString, AGL4.AglFilterFlags.None, ref tiaWarnings, ref tiaErrors);

					// The handle is released after the save whether or not it succeeded, and
					// before the result is logged.
					AGL4.Symbolic_FreeHandle(aglSymbolicHandle);

					if (aglError == 0)
					{
						CErrorLogger.LogInformation(String.Format("Channel '{0}': Symbol file successfully saved.", channelName));
					}
					else
					{
						CErrorLogger.LogError(String.Format("Channel '{0}': Save symbol file failed! AGL RTC={1}", channelName, aglError));
					}
					return aglError;
				}

				//Exit with error
				CErrorLogger.LogError(String.Format("Channel '{0}':Open project file failed! AGL RTC={1}", channelName, aglError));
				return aglError;
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex);
			}
			// Reached only after an exception; returns the code from the last AGL call that
			// completed, or zero if none did.
			return aglError;
		}

		static void Application_ThreadException(object sender, ThreadExceptionEventArgs exc)
		{
			// Shows the exception's message in a box titled with the application domain's name.
			MessageBox.Show(exc.Exception.Message, String.Format("Unhandled Thread Exception in {0}", AppDomain.CurrentDomain.FriendlyName));
		}

		static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs exc)
		{
			MessageBox.Show((exc.ExceptionObject as Exception).Message, String.Format("Unhandled UI Exception in {0}", AppDomain.CurrentDomain.FriendlyName));
		}
	}
}
