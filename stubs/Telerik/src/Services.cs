// Stand-in for Telerik UI for WinForms: message box, theme services (no-ops), layout control and the namespaces the code only imports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }

    /// <summary>The message box form: a text label and a button row (at least two child controls).</summary>
    public class RadMessageBoxForm : RadForm
    {
        internal readonly Label TextLabel = new Label { Dock = DockStyle.Fill, Padding = new Padding(10) };
        internal readonly FlowLayoutPanel Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };
        public RadMessageBoxForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog; MinimizeBox = MaximizeBox = false; ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent; Size = new Size(420, 180);
            Controls.Add(Buttons); Controls.Add(TextLabel);
        }
        internal void Setup(string text, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton def)
        {
            TextLabel.Text = text; Text = caption; Buttons.Controls.Clear();
            var results = new List<DialogResult>();
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results.AddRange(new[] { DialogResult.OK, DialogResult.Cancel }); break;
                case MessageBoxButtons.YesNo: results.AddRange(new[] { DialogResult.Yes, DialogResult.No }); break;
                case MessageBoxButtons.YesNoCancel: results.AddRange(new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }); break;
                case MessageBoxButtons.RetryCancel: results.AddRange(new[] { DialogResult.Retry, DialogResult.Cancel }); break;
                case MessageBoxButtons.AbortRetryIgnore: results.AddRange(new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }); break;
                default: results.Add(DialogResult.OK); break;
            }
            for (int i = results.Count - 1; i >= 0; i--)
            {
                // the buttons keep their own colours, as their theme draws them, not the box's ForeColor and BackColor
                var b = new Button { Text = results[i].ToString(), DialogResult = results[i], ForeColor = SystemColors.ControlText, BackColor = SystemColors.Control };
                Buttons.Controls.Add(b);
                if (i == (int)def / 256) AcceptButton = b;
            }
        }
    }

    public static class RadMessageBox
    {
        static RadMessageBoxForm instance;
        public static RadMessageBoxForm Instance { get { return instance ?? (instance = new RadMessageBoxForm()); } }
        public static string ThemeName { get; set; }
        public static void SetThemeName(string name) { ThemeName = name; }

        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(null, text, caption, buttons, RadMessageIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon) { return Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon, MessageBoxDefaultButton def) { return Show(null, text, caption, buttons, icon, def); }
        public static DialogResult Show(IWin32Window parent, string text) { return Show(parent, text, "", MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window parent, string text, string caption) { return Show(parent, text, caption, MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons) { return Show(parent, text, caption, buttons, RadMessageIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon) { return Show(parent, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        /// <summary>
        /// The icon argument and ThemeName are ignored, so no icon is shown. Telerik draws the icon
        /// that the RadMessageIcon names beside the text.
        /// </summary>
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon, MessageBoxDefaultButton def)
        {
            var form = Instance;
            form.Setup(text, caption, buttons, def);
            return parent != null ? form.ShowDialog(parent) : form.ShowDialog();
        }
    }

    /// <summary>Themes are not drawn here: registering, loading and applying do nothing.</summary>
    public abstract class RadThemeComponentBase : Component
    {
        public abstract void Load();
        public abstract string ThemeName { get; }
        public bool IsDesignMode { get { return DesignMode; } }
        protected void LoadResource(Assembly asm, string resourcePath) { }
    }

    public static class ThemeRepository
    {
        public static void RegisterTheme(RadThemeComponentBase theme) { }
    }

    public static class ThemeResolutionService
    {
        public static string ApplicationThemeName { get; set; }
        /// <summary>
        /// Nothing is read and the result is always false, unlike Telerik, which loads the theme
        /// package.
        /// </summary>
        public static bool LoadPackageFile(string path) { return false; }
        public static bool LoadPackageResource(string path) { return false; }
        /// <summary>
        /// Does nothing, unlike Telerik, which applies the named theme to the control and its child
        /// controls.
        /// </summary>
        public static void ApplyThemeToControlTree(Control control, string themeName) { }
        /// <summary>
        /// Gives the generic sans-serif family for any name, unlike Telerik, which returns the
        /// custom font registered under that name.
        /// </summary>
        public static FontFamily GetCustomFont(string name) { return FontFamily.GenericSansSerif; }
    }

    public class RadThemeManager : Component { }
}

namespace Telerik.WinControls.UI
{
    public enum RadVerticalAlignment { Top, Center, Bottom }

    public class LayoutControlItemBase : LightVisualElement { }
    public class LayoutControlLabelItem : LayoutControlItemBase { public bool DrawText { get; set; } = true; }

    /// <summary>A layout item places its associated control at its bounds; in a layout control its x and width scale with
    /// the control's width, so the items fill the control as they filled it in the designer.</summary>
    public class LayoutControlItem : LayoutControlItemBase
    {
        internal RadLayoutControl Owner;
        Control associated;
        public Control AssociatedControl { get { return associated; } set { associated = value; Place(); } }
        public RadVerticalAlignment ControlVerticalAlignment { get; set; }
        public int TextFixedSize { get; set; }
        public int TextMinSize { get; set; }
        public new Rectangle Bounds { get { return base.Bounds; } set { base.Bounds = value; Place(); } }
        internal void Place()
        {
            if (associated == null || Bounds.Size == Size.Empty) return;
            int full = Owner == null ? 0 : Owner.Items.Max(i => i.Bounds.Right), width = Owner?.ClientSize.Width ?? 0;
            associated.Bounds = full <= 0 || width <= 0 ? Bounds : new Rectangle(Bounds.X * width / full, Bounds.Y, Bounds.Width * width / full, Bounds.Height);
        }
    }

    public class RadLayoutControl : Panel, ISupportInitialize
    {
        RootRadElement root;
        public RadLayoutControl() { Items.Inserted = (i, item) => { if (item is LayoutControlItem l) { l.Owner = this; l.Place(); } }; }
        protected override void OnLayout(LayoutEventArgs e) { foreach (var l in Items.OfType<LayoutControlItem>()) l.Place(); base.OnLayout(e); }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this)); } }
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

// namespaces the code imports without using a type from them
namespace Telerik.WinControls.Themes { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Themes.Design { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Export { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Export { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Styles { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RenderingHelpers { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Rendering { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RenderObjects { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.SpellChecker { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.GridView { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Commands { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Elements { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.ChartView { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Data { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Localization
{
    /// <summary>The current provider of a control family's texts (one per T).</summary>
    public abstract class LocalizationProvider<T> where T : LocalizationProvider<T>, new()
    {
        static T current;
        public static T CurrentProvider { get { return current ?? (current = new T()); } set { current = value; } }
        /// <summary>
        /// Returns the id itself, so a text is shown as its id. Telerik's
        /// RadGridLocalizationProvider returns the default English text for each id.
        /// </summary>
        public virtual string GetLocalizedString(string id) { return id; }
    }
}
namespace Telerik.WinControls.UI.Localization
{
    public class RadGridLocalizationProvider : Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider> { }
}
