/*
 * Declares shared contracts: a parameterless bool-returning restart callback, the OPC UA security
 * policies the app names, and a settings interface with methods to read and write the app config.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace EvraBex
{
    public delegate bool DlgOPCUAServiceRestart();
    public enum ESupportedSecurityPolicy {
        // ONLY use values matching the OPC Foundation's standard
        Basic128Rsa15,
        Basic256,
        Basic256Sha256,
        Aes128Sha256RsaOaep,
        Aes256Sha256RsaPss
    }

    public interface ISharedSettings {
        ushort OPCUASrv_Port { get; set; } // port listening for connecting clients
        string Language { get; set; }
        /// <summary>
        /// Window size is held as plain ints, and this interface enforces no range on them.
        /// </summary>
        int MainWindowWidth { get; set; }
        int MainWindowHeight { get; set; }
        bool StartFullscreen { get; set; }
        bool ReadAppConfig();
        bool WriteAppConfig();
    }
}
