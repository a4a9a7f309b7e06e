/*
 * Holds the GP logging options from an app settings section. ReadFromAppSettingSection fills the
 * private fields key by key, using the CONST_DEFAULT values when a key is missing or cannot be
 * converted. WriteToAppSettingSection stores the values back as strings. Callers read or change
 * values through the properties between those two calls. The constructor and SetAllValuesZero
 * clear the fields to empty strings and zeros, not to the defaults.
 */
using System;
using System.Configuration;

namespace DorvaVel
{
	public class IDO_AppConfig_GP
	{
		// define Defauult values
		private const string CONST_DEFAULT_LOG_FILE_PATH = "Logs";
		private const string CONST_DEFAULT_LOG2FILE = "False";
		private const string CONST_DEFAULT_LOG_FILE_PER = "Hour";
		private const int CONST_DEFAULT_LOG_FILES_MAX = 10;
		private const bool CONST_DEFAULT_VALUE_NODES_ONLY = false;
		private const uint CONST_DEFAULT_LOG_FLAGS = 0;

		// define all names for things in appSettings
		private const string PN_Log2File = "GP.Log2File";
		private const string PN_LogFilePath = "GP.LogFilePath";
		private const string PN_LogFilePer = "GP.LogFilePer";
		private const string PN_LogFilesMax = "GP.LogFilesMax";
		private const string PN_ValueNodesOnly = "GP.ValueNodesOnly";
		private const string PN_LogFlags = "GP.LogFlags";

		/// <summary>
		/// These two keys are read by ReadFromAppSettingSection but are not written back by
		/// WriteToAppSettingSection.
		/// </summary>
		private const string PN_Reserve3 = "GP.Reserve3";
		private const string PN_Reserve4 = "GP.Reserve4";


		public static string OPC_UA_LoginUser = "ConfigUser";
		public static string OPC_UA_LoginPassword = "<OPC_UA_PASSWORD>";
		public IDO_AppConfig_GP()
		{
			log2file = "";
			logFilePath = "";
			logFilePer = "";
			logFilesMax = 0;
			logFlags = 0;
			reserve3 = "";
			reserve4 = "";
		}

		/// <summary>
		/// Resets the same fields as the constructor, so a reused instance starts from empty
		/// strings and zeros again.
		/// </summary>
		public void SetAllValuesZero()
		{

			log2file = "";
			logFilePath = "";
			logFilePer = "";
			logFilesMax = 0;
			logFlags = 0;
			reserve3 = "";
			reserve4 = "";
		}

		// define variable
		private string log2file;
		private string logFilePer;
		private string logFilePath;
		private int logFilesMax;
		private bool valueNodesOnly;
		private uint logFlags;

		private string reserve3;
		private string reserve4;

		// define Data Access interfaces
		public string Log2File
		{
			get
			{
				return log2file;
			}
			set
			{
				log2file = value;
			}
		}

		public string LogFilePath
		{
			get
			{
				return logFilePath;
			}
			set
			{
				logFilePath = value;
			}
		}

		public string LogFilePer
		{
			get
			{
				return logFilePer;
			}
			set
			{
				logFilePer = value;
			}
		}

		public int LogFilesMax
		{
			get
			{
				return logFilesMax;
			}
			set
			{
				logFilesMax = value;
			}
		}

		public bool ValueNodesOnly
		{
			get
			{
				return valueNodesOnly;
			}
			set
			{
				valueNodesOnly = value;
			}
		}

		public uint LogFlags
		{
			get
			{
				return logFlags;
			}
			set
			{
				logFlags = value;
			}
		}


		public string Reserve3
		{
			get
			{
				return reserve3;
			}
			set
			{
				reserve3 = value;
			}
		}

		public string Reserve4
		{
			get
			{
				return reserve4;
			}
			set
			{
				reserve4 = value;
			}
		}

		/// <summary>
		/// Returns false only when the unguarded reserve reads throw; every other key falls back to
		/// its default.
		/// </summary>
		public bool ReadFromAppSettingSection(AppSettingsSection appSettingSection)
		{
			bool worked = true;


			try
			{
				try
				{
					// A missing key makes the indexer yield null, so .Value throws and the catch
					// substitutes the default. Each key has its own try, so one bad entry leaves
					// the others unaffected.
					log2file = appSettingSection.Settings[PN_Log2File].Value;
				}
				catch (Exception excep)
				{
						log2file = CONST_DEFAULT_LOG2FILE;
				}
				try
				{
					logFilePath = appSettingSection.Settings[PN_LogFilePath].Value;
				}
				catch (Exception excep)
				{
					logFilePath = CONST_DEFAULT_LOG_FILE_PATH;
				}
				try
				{
					logFilePer = appSettingSection.Settings[PN_LogFilePer].Value;
				}
				catch (Exception excep)
				{
					logFilePer = CONST_DEFAULT_LOG_FILE_PER;
				}

				try
				{
					// Non-numeric text throws FormatException and out-of-range text throws
					// OverflowException, and both land in the catch. For example, "15" gives 15
					// and "ten" gives 10.
					logFilesMax = Convert.ToInt32(appSettingSection.Settings[PN_LogFilesMax].Value);
				}
				catch (Exception excep)
				{
					logFilesMax = CONST_DEFAULT_LOG_FILES_MAX;
				}

				try
				{
					// "true" and "False" convert regardless of case, while text such as "yes"
					// throws and yields false.
					valueNodesOnly = (appSettingSection.Settings[PN_ValueNodesOnly].Value != null) ? (Convert.ToBoolean(appSettingSection.Settings[PN_ValueNodesOnly].Value)) : (CONST_DEFAULT_VALUE_NODES_ONLY);
				}
				catch (Exception excep)
				{
					valueNodesOnly = CONST_DEFAULT_VALUE_NODES_ONLY;
				}
				
				try
				{
					// A negative value such as "-1" overflows uint, so the flags fall back to 0.
					logFlags = Convert.ToUInt32(appSettingSection.Settings[PN_LogFlags].Value);
				}
				catch (Exception excep)
				{
					logFlags = CONST_DEFAULT_LOG_FLAGS;
				}

				// These reads have no inner try. A missing key throws to the outer catch, and the
				// method returns false. The fields assigned above keep their new values.
				reserve3 = appSettingSection.Settings[PN_Reserve3].Value;
				reserve4 = appSettingSection.Settings[PN_Reserve4].Value;


				worked = true;
			}
			catch (Exception excep)
			{
				worked = false;
			}


			return (worked);
		}

		/// <summary>
		/// Only overwrites existing entries. If a key is absent, the indexer yields null, the
		/// assignment throws and the method returns false. Entries assigned before that point stay
		/// changed in the section.
		/// </summary>
		public bool WriteToAppSettingSection(AppSettingsSection appSettingSection)
		{
			bool worked = true;
			try
			{
				appSettingSection.Settings[PN_Log2File].Value = log2file;
				appSettingSection.Settings[PN_LogFilePath].Value = logFilePath;
				appSettingSection.Settings[PN_LogFilePer].Value = logFilePer;
				appSettingSection.Settings[PN_LogFilesMax].Value = logFilesMax.ToString();
				// bool.ToString gives "True" or "False", which Convert.ToBoolean accepts on the
				// next read.
				appSettingSection.Settings[PN_ValueNodesOnly].Value = valueNodesOnly.ToString();
				appSettingSection.Settings[PN_LogFlags].Value = logFlags.ToString();

			}
			catch (Exception excep)
			{
				worked = false;
			}
			return (worked);

		}
	}
}
