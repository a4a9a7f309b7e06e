// Resource class for the IconsFormMain images; the images are blank placeholders (Resources/Blank.png).
namespace Userinterface
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class IconsFormMain {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal IconsFormMain() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Userinterface.IconsFormMain", typeof(IconsFormMain).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Add_File {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Add_File", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Append_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Append_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Append_32x32 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Append_32x32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Channel_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Channel_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Channel_Add_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Channel_Add_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Channel_Error_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Channel_Error_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Channel_License_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Channel_License_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Clear_List {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Clear_List", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Copy {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Copy", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Cut {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Cut", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap DataBlock_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DataBlock_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap DataBlock_Error_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DataBlock_Error_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap DataBlock_Information_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DataBlock_Information_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap DataBlock_OK_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DataBlock_OK_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap DataBlock_add_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DataBlock_add_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Delete_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Delete_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Delete_32x32 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Delete_32x32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Device_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Device_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Device_Error_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Device_Error_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Device_Warning_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Device_Warning_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Device_add_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Device_add_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap DriverYellow_16x16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DriverYellow_16x16", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Driver_40x21 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Driver_40x21", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Driver_40x40 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Driver_40x40", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Duplicate_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Duplicate_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Duplicate_32x32 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Duplicate_32x32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Edit_32x32 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Edit_32x32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Error {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Error", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Folder_Open {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Folder_Open", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Help {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Help", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Help1 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Help1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap HelpAbout {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("HelpAbout", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Info {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Info", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Insert_above_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Insert_above_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Insert_above_32x32 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Insert_above_32x32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Insert_below_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Insert_below_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Insert_below_32x32 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Insert_below_32x32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Mailer {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Mailer", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap OPC_UA_Logo100x18 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OPC_UA_Logo100x18", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Paste {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Paste", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Pause {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Pause", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Play {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Play", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Refresh_Fill {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Refresh_Fill", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Save {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Save", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Save_As {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Save_As", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Settings {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Settings", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Srv_Debug1 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Srv_Debug1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Start {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Start", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Stop {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Stop", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Warning {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Warning", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Web {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Web", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Zero {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Zero", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap exit {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("exit", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap iFIX_Logo {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("iFIX_Logo", resourceCulture))); }
        }
    }
}
