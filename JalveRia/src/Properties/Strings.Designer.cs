namespace JalveRia.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JalveRia.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string BackupRestored_Error {
            get {
                return ResourceManager.GetString("BackupRestored_Error", resourceCulture);
            }
        }
        
        internal static string ClientGeneric_Error {
            get {
                return ResourceManager.GetString("ClientGeneric_Error", resourceCulture);
            }
        }
        
        internal static string EdaGeneric_Error {
            get {
                return ResourceManager.GetString("EdaGeneric_Error", resourceCulture);
            }
        }
        
        internal static string EdaGrpcServerFileNotFound {
            get {
                return ResourceManager.GetString("EdaGrpcServerFileNotFound", resourceCulture);
            }
        }
        
        internal static string FixNodeNameNotDefined_Error {
            get {
                return ResourceManager.GetString("FixNodeNameNotDefined_Error", resourceCulture);
            }
        }
        
        internal static string GeneratingBackupFailed_Error {
            get {
                return ResourceManager.GetString("GeneratingBackupFailed_Error", resourceCulture);
            }
        }
        
        internal static string IFixNotFound_Error {
            get {
                return ResourceManager.GetString("IFixNotFound_Error", resourceCulture);
            }
        }
        
        internal static string InitFailed_Error {
            get {
                return ResourceManager.GetString("InitFailed_Error", resourceCulture);
            }
        }
        
        internal static string IOAddressMismatch_Error {
            get {
                return ResourceManager.GetString("IOAddressMismatch_Error", resourceCulture);
            }
        }
        
        internal static string IODeviceNotDefined_Error {
            get {
                return ResourceManager.GetString("IODeviceNotDefined_Error", resourceCulture);
            }
        }
        
        internal static string RestoringBackupFailed_Error {
            get {
                return ResourceManager.GetString("RestoringBackupFailed_Error", resourceCulture);
            }
        }
        
        internal static string ServerGeneric_Error {
            get {
                return ResourceManager.GetString("ServerGeneric_Error", resourceCulture);
            }
        }
        
        internal static string SetOneAsciiInvalidArgument {
            get {
                return ResourceManager.GetString("SetOneAsciiInvalidArgument", resourceCulture);
            }
        }
        
        internal static string UnhandledExc_Error {
            get {
                return ResourceManager.GetString("UnhandledExc_Error", resourceCulture);
            }
        }
    }
}
