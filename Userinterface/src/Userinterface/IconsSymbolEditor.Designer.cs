// Resource class for the IconsSymbolEditor images; the images are blank placeholders (Resources/Blank.png).
namespace Userinterface
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class IconsSymbolEditor {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal IconsSymbolEditor() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Userinterface.IconsSymbolEditor", typeof(IconsSymbolEditor).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Add {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Add", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Append_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Append_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Delete_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Delete_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Duplicate_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Duplicate_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Error {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Error", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Error_Fatal {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Error_Fatal", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Error_List {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Error_List", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Expand {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Expand", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Full_Screen {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Full_Screen", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Insert_above_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Insert_above_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Insert_below_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Insert_below_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap List_Copy_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("List_Copy_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap List_Cut_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("List_Cut_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap List_Paste_24x24 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("List_Paste_24x24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Minimize {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Minimize", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap OK {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OK", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Warning {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Warning", resourceCulture))); }
        }
    }
}
