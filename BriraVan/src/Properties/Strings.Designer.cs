namespace BriraVan.Properties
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BriraVan.Properties.Strings", typeof(Strings).Assembly);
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

        internal static string Array_Of
        {
            get { return ResourceManager.GetString("Array_Of", resourceCulture); }
        }

        internal static string BlockWriteModeFlags_BW_AUTO
        {
            get { return ResourceManager.GetString("BlockWriteModeFlags_BW_AUTO", resourceCulture); }
        }

        internal static string BlockWriteModeFlags_BW_DISABLED
        {
            get { return ResourceManager.GetString("BlockWriteModeFlags_BW_DISABLED", resourceCulture); }
        }

        internal static string BlockWriteModeFlags_BW_MANUAL
        {
            get { return ResourceManager.GetString("BlockWriteModeFlags_BW_MANUAL", resourceCulture); }
        }

        internal static string BlockWriteModeFlags_BW_MANUAL_EXT
        {
            get { return ResourceManager.GetString("BlockWriteModeFlags_BW_MANUAL_EXT", resourceCulture); }
        }

        internal static string CommWay_CCLINK_CIFX
        {
            get { return ResourceManager.GetString("CommWay_CCLINK_CIFX", resourceCulture); }
        }

        internal static string CommWay_DN_CIFX
        {
            get { return ResourceManager.GetString("CommWay_DN_CIFX", resourceCulture); }
        }

        internal static string CommWay_DP_CIFX_CIF50
        {
            get { return ResourceManager.GetString("CommWay_DP_CIFX_CIF50", resourceCulture); }
        }

        internal static string CommWay_ETHERCAT_CIFX
        {
            get { return ResourceManager.GetString("CommWay_ETHERCAT_CIFX", resourceCulture); }
        }

        internal static string CommWay_ETHERNETIP_CIFX
        {
            get { return ResourceManager.GetString("CommWay_ETHERNETIP_CIFX", resourceCulture); }
        }

        internal static string CommWay_FDL_CIFX
        {
            get { return ResourceManager.GetString("CommWay_FDL_CIFX", resourceCulture); }
        }

        internal static string CommWay_FMS_CIF_50
        {
            get { return ResourceManager.GetString("CommWay_FMS_CIF_50", resourceCulture); }
        }

        internal static string CommWay_MPI_PB_CIF_50
        {
            get { return ResourceManager.GetString("CommWay_MPI_PB_CIF_50", resourceCulture); }
        }

        internal static string CommWay_PG_PC_INTERFACE
        {
            get { return ResourceManager.GetString("CommWay_PG_PC_INTERFACE", resourceCulture); }
        }

        internal static string CommWay_PROFINET_CIFX
        {
            get { return ResourceManager.GetString("CommWay_PROFINET_CIFX", resourceCulture); }
        }

        internal static string CommWay_SIMOTION
        {
            get { return ResourceManager.GetString("CommWay_SIMOTION", resourceCulture); }
        }

        internal static string CommWay_TCP_ALARM
        {
            get { return ResourceManager.GetString("CommWay_TCP_ALARM", resourceCulture); }
        }

        internal static string CommWay_TCP_S5
        {
            get { return ResourceManager.GetString("CommWay_TCP_S5", resourceCulture); }
        }

        internal static string CommWay_TCP_S7
        {
            get { return ResourceManager.GetString("CommWay_TCP_S7", resourceCulture); }
        }

        internal static string CommWay_TCP_TIA
        {
            get { return ResourceManager.GetString("CommWay_TCP_TIA", resourceCulture); }
        }

        internal static string CommWay_TCP_TIA_ALARM
        {
            get { return ResourceManager.GetString("CommWay_TCP_TIA_ALARM", resourceCulture); }
        }

        internal static string IoAddrSyntaxNum_S7M_COMP
        {
            get { return ResourceManager.GetString("IoAddrSyntaxNum_S7M_COMP", resourceCulture); }
        }

        internal static string OffsetType_B
        {
            get { return ResourceManager.GetString("OffsetType_B", resourceCulture); }
        }

        internal static string OffsetType_E
        {
            get { return ResourceManager.GetString("OffsetType_E", resourceCulture); }
        }

        internal static string Value_As
        {
            get { return ResourceManager.GetString("Value_As", resourceCulture); }
        }
    }
}
