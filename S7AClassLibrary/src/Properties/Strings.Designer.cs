namespace S7AClassLibrary.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("S7AClassLibrary.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ConnTypeMPICifNum_OT
        {
            get { return ResourceManager.GetString("ConnTypeMPICifNum_OT", resourceCulture); }
        }

        internal static string ConnTypeTCPNum_OP
        {
            get { return ResourceManager.GetString("ConnTypeTCPNum_OP", resourceCulture); }
        }

        internal static string ConnTypeTCPNum_OT
        {
            get { return ResourceManager.GetString("ConnTypeTCPNum_OT", resourceCulture); }
        }

        internal static string ConnTypeTCPNum_PG
        {
            get { return ResourceManager.GetString("ConnTypeTCPNum_PG", resourceCulture); }
        }

        internal static string ConnTypeTCPNum_PROJ
        {
            get { return ResourceManager.GetString("ConnTypeTCPNum_PROJ", resourceCulture); }
        }

        internal static string ConnTypeTCPNum_ROUTED
        {
            get { return ResourceManager.GetString("ConnTypeTCPNum_ROUTED", resourceCulture); }
        }

        internal static string ConnTypeTCPRoutedFlags_OT
        {
            get { return ResourceManager.GetString("ConnTypeTCPRoutedFlags_OT", resourceCulture); }
        }

        internal static string MPIBaudMPICif_BAUD_12000000
        {
            get { return ResourceManager.GetString("MPIBaudMPICif_BAUD_12000000", resourceCulture); }
        }

        internal static string MPIBaudMPICif_BAUD_1500000
        {
            get { return ResourceManager.GetString("MPIBaudMPICif_BAUD_1500000", resourceCulture); }
        }

        internal static string MPIBaudMPICif_BAUD_187500
        {
            get { return ResourceManager.GetString("MPIBaudMPICif_BAUD_187500", resourceCulture); }
        }

        internal static string MPIBaudMPICif_BAUD_19200
        {
            get { return ResourceManager.GetString("MPIBaudMPICif_BAUD_19200", resourceCulture); }
        }

        internal static string MPIBaudMPICif_BAUD_3000000
        {
            get { return ResourceManager.GetString("MPIBaudMPICif_BAUD_3000000", resourceCulture); }
        }

        internal static string MPIBaudMPICif_BAUD_500000
        {
            get { return ResourceManager.GetString("MPIBaudMPICif_BAUD_500000", resourceCulture); }
        }

        internal static string MPIBaudMPICif_BAUD_6000000
        {
            get { return ResourceManager.GetString("MPIBaudMPICif_BAUD_6000000", resourceCulture); }
        }

        internal static string MPIBaudMPICif_BAUD_93700
        {
            get { return ResourceManager.GetString("MPIBaudMPICif_BAUD_93700", resourceCulture); }
        }

        internal static string MPIBaudMPICif_BAUD_9600
        {
            get { return ResourceManager.GetString("MPIBaudMPICif_BAUD_9600", resourceCulture); }
        }

        internal static string PCCPConnTypeNum_OT
        {
            get { return ResourceManager.GetString("PCCPConnTypeNum_OT", resourceCulture); }
        }

        internal static string PrimaryPLCTypeFlags_S7_AUTO_TIA
        {
            get { return ResourceManager.GetString("PrimaryPLCTypeFlags_S7_AUTO_TIA", resourceCulture); }
        }

        internal static string ProfileMPICifNum_User
        {
            get { return ResourceManager.GetString("ProfileMPICifNum_User", resourceCulture); }
        }

        internal static string SymbolLoadMode_AlwaysFromPLC
        {
            get { return ResourceManager.GetString("SymbolLoadMode_AlwaysFromPLC", resourceCulture); }
        }

        internal static string SymbolLoadMode_FromAglFileIfUpToDate
        {
            get { return ResourceManager.GetString("SymbolLoadMode_FromAglFileIfUpToDate", resourceCulture); }
        }

        internal static string SymbolSourceTCPNum_PLC_Online
        {
            get { return ResourceManager.GetString("SymbolSourceTCPNum_PLC_Online", resourceCulture); }
        }

        internal static string SymbolSourceTCPNum_S7A_ConfigFile
        {
            get { return ResourceManager.GetString("SymbolSourceTCPNum_S7A_ConfigFile", resourceCulture); }
        }

        internal static string SymbolSourceTCPNum_TIA_ProjectFile
        {
            get { return ResourceManager.GetString("SymbolSourceTCPNum_TIA_ProjectFile", resourceCulture); }
        }

        internal static string SymbolUpdateModeAuto
        {
            get { return ResourceManager.GetString("SymbolUpdateModeAuto", resourceCulture); }
        }

        internal static string SymbolUpdateModeDisabled
        {
            get { return ResourceManager.GetString("SymbolUpdateModeDisabled", resourceCulture); }
        }

        internal static string SymbolUpdateModeMonitoring
        {
            get { return ResourceManager.GetString("SymbolUpdateModeMonitoring", resourceCulture); }
        }

        internal static string TimestampSourceFlags_PC
        {
            get { return ResourceManager.GetString("TimestampSourceFlags_PC", resourceCulture); }
        }

        internal static string TimestampSourceFlags_PLC
        {
            get { return ResourceManager.GetString("TimestampSourceFlags_PLC", resourceCulture); }
        }
    }
}
