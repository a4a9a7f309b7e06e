// Stand-in for Telerik UI for WinForms: the element types (property bags; no drawing) that the code reads and casts to.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public class LightVisualElement : RadItem
    {
        public static readonly RadProperty DrawFillProperty = new RadProperty("DrawFill", false);
        public static readonly RadProperty NumberOfColorsProperty = new RadProperty("NumberOfColors", 1);
        public static readonly RadProperty BackColor2Property = new RadProperty("BackColor2", Color.Empty);
        public static readonly RadProperty ShowHorizontalLineProperty = new RadProperty("ShowHorizontalLine", false);
        public static readonly RadProperty HorizontalLineWidthProperty = new RadProperty("HorizontalLineWidth", 1);
        public static readonly RadProperty DrawBorderProperty = new RadProperty("DrawBorder", false);
        public bool DrawFill { get { return Get<bool>(DrawFillProperty); } set { SetValue(DrawFillProperty, value); } }
        public int NumberOfColors { get { return Get<int>(NumberOfColorsProperty); } set { SetValue(NumberOfColorsProperty, value); } }
        public Color BackColor2 { get { return Get<Color>(BackColor2Property); } set { SetValue(BackColor2Property, value); } }
        public bool ShowHorizontalLine { get { return Get<bool>(ShowHorizontalLineProperty); } set { SetValue(ShowHorizontalLineProperty, value); } }
        public int HorizontalLineWidth { get { return Get<int>(HorizontalLineWidthProperty); } set { SetValue(HorizontalLineWidthProperty, value); } }
        public bool DrawBorder { get { return Get<bool>(DrawBorderProperty); } set { SetValue(DrawBorderProperty, value); } }
        public ContentAlignment TextAlignment { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public TextImageRelation TextImageRelation { get; set; }
        public bool TextWrap { get; set; }
        public bool DisableHTMLRendering { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public System.Drawing.Text.TextRenderingHint TextRenderingHint { get; set; }
        public System.Drawing.Text.TextRenderingHint DisabledTextRenderingHint { get; set; }
        public GradientStyles GradientStyle { get; set; }
        public float GradientAngle { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.DashStyle BorderDashStyle { get; set; }
        public virtual Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Font CustomFont { get; set; }
        public ElementShape Shape { get; set; }
        public bool IsSelected { get; set; }
    }

    public class ElementShape { }

    /// <summary>An element that mirrors its state onto a host control (for GetChildAt/RootElement paths).</summary>
    public class RadButtonItem : LightVisualElement
    {
        public DisplayStyle DisplayStyle { get; set; } = DisplayStyle.ImageAndText;
    }

    public class RadButtonElement : RadButtonItem
    {
        public RadButtonElement() { Children.Add(ButtonFillElement); Children.Add(BorderElement); Children.Add(TextElement); }
        public RadButtonElement(string text) : this() { Text = text; }
        public FillPrimitive ButtonFillElement { get; } = new FillPrimitive();
        public BorderPrimitive BorderElement { get; } = new BorderPrimitive();
        public bool ShowBorder { get; set; } = true;
        public int BorderHighlightThickness { get; set; }
        public ClickMode ClickMode { get; set; }
        public TextPrimitive TextElement { get; } = new TextPrimitive();
    }

    public class RadArrowButtonElement : RadButtonElement { public FillPrimitive Fill { get { return ButtonFillElement; } } }
    public class RadImageButtonElement : RadButtonElement { }

    public class RadPanelElement : LightVisualElement
    {
        public RadPanelElement() { Children.Add(PanelFill); Children.Add(PanelBorder); Children.Add(PanelText); }
        public FillPrimitive PanelFill { get; } = new FillPrimitive();
        public BorderPrimitive PanelBorder { get; } = new BorderPrimitive();
        public TextPrimitive PanelText { get; } = new TextPrimitive();
        public BorderPrimitive Border { get { return PanelBorder; } }
    }

    public class GroupBoxHeader : LightVisualElement
    {
        public GroupBoxHeader() { Children.Add(new FillPrimitive { BackColor = SystemColors.ActiveCaption }); Children.Add(TextPrimitive); }
        public TextPrimitive TextPrimitive { get; } = new TextPrimitive { ForeColor = SystemColors.ActiveCaptionText };
    }

    public class RadGroupBoxElement : LightVisualElement
    {
        public RadGroupBoxElement() { Children.Add(new LightVisualElement()); Children.Add(Header); }
        public GroupBoxHeader Header { get; } = new GroupBoxHeader();
    }

    public class RadTextBoxItem : RadItem
    {
        public int MaxLength { get; set; } = 32767;
        public bool ReadOnly { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
    }

    public class RadTextBoxElement : LightVisualElement
    {
        public RadTextBoxElement() { Children.Add(TextBoxItem); Children.Add(new FillPrimitive()); Children.Add(Border); }
        public RadTextBoxItem TextBoxItem { get; } = new RadTextBoxItem();
        public BorderPrimitive Border { get; } = new BorderPrimitive();
        public FillPrimitive Fill { get { return (FillPrimitive)Children[1]; } }
    }
    public class RadTextBoxEditorElement : RadTextBoxElement { }
    public class RadDropDownTextBoxElement : RadTextBoxElement { }
    public class RadMaskedEditBoxElement : RadTextBoxElement
    {
        public System.Globalization.CultureInfo Culture { get; set; } = System.Globalization.CultureInfo.CurrentCulture;
    }

    public class RadSpinElement : LightVisualElement
    {
        // path 2/0 is the text box item, as designer code reaches it through GetChildAt
        public RadSpinElement()
        {
            var host = new LightVisualElement();
            host.Children.Add(TextBoxItem);
            Children.Add(new LightVisualElement()); Children.Add(new FillPrimitive()); Children.Add(host);
        }
        public RadTextBoxItem TextBoxItem { get; } = new RadTextBoxItem();
        public bool EnableMouseWheel { get; set; } = true;
        public int DecimalPlaces { get; set; }
        public bool Hexadecimal { get; set; }
        public bool ThousandsSeparator { get; set; }
        public decimal MaxValue { get; set; } = 100;
        public decimal MinValue { get; set; }
        public event ValueChangingEventHandler ValueChanging;
        public event EventHandler ValueChanged;
        protected virtual string GetNumberText(decimal num) { return Hexadecimal ? ((long)num).ToString("X") : num.ToString((ThousandsSeparator ? "N" : "F") + DecimalPlaces); }
        internal string NumberText(decimal num) { return GetNumberText(num); }
        internal bool RaiseValueChanging(ValueChangingEventArgs e) { ValueChanging?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseValueChanged() { ValueChanged?.Invoke(this, EventArgs.Empty); }
    }
    public class RadSpinEditorElement : RadSpinElement
    {
        // the editor's text box (RadSpinEditor: the NumericUpDown's own; grid editor: holds MaxLength for the cell editor)
        TextBox textBox;
        public TextBox TextBoxControl { get { return textBox ?? (textBox = new TextBox()); } internal set { textBox = value; } }
    }

    public class RadCheckmarkElement : LightVisualElement { public CheckPrimitive CheckElement { get; } = new CheckPrimitive(); }
    public class RadToggleButtonElement : RadButtonElement
    {
        /// <summary>
        /// Setting ToggleState here only stores the value and raises neither ToggleStateChanging
        /// nor ToggleStateChanged, unlike Telerik, where a change made in code raises both. In this
        /// stub, ToggleStateChanged fires only through RaiseToggleStateChanged on
        /// RadCheckBoxElement.
        /// </summary>
        public ToggleState ToggleState { get; set; }
        public CheckState CheckState { get { return ToggleState == ToggleState.On ? CheckState.Checked : ToggleState == ToggleState.Off ? CheckState.Unchecked : CheckState.Indeterminate; } }
        public bool ReadOnly { get; set; }
    }
    public class RadCheckBoxElement : RadToggleButtonElement
    {
        public RadCheckmarkElement CheckMarkPrimitive { get; } = new RadCheckmarkElement();
        public event StateChangedEventHandler ToggleStateChanged;
        internal void RaiseToggleStateChanged(StateChangedEventArgs e) { ToggleStateChanged?.Invoke(this, e); }
    }
    public class RadCheckBoxEditorElement : LightVisualElement { public RadCheckmarkElement Checkmark { get; } = new RadCheckmarkElement(); }

    public class RadTitleBarElement : LightVisualElement { public FillPrimitive FillPrimitive { get; } = new FillPrimitive(); }
    public class RadFormTitleBarElement : RadTitleBarElement { }
    public class RadFormElement : LightVisualElement
    {
        public BorderPrimitive Border { get; } = new BorderPrimitive();
        public RadFormTitleBarElement TitleBar { get; } = new RadFormTitleBarElement();
    }

    public class RadProgressBarElement : LightVisualElement
    {
        public int Maximum { get; set; } = 100;
        public int Minimum { get; set; }
        public int Value1 { get; set; }
        public int Value2 { get; set; }
        public int StepWidth { get; set; }
    }

    public class RadPageViewLabelElement : LightVisualElement { }
    public class StackLayoutElement : LightVisualElement { public Orientation Orientation { get; set; } }
    public class TabStripItem : LightVisualElement { public bool IsPreview { get; set; } }
    public class TabStripElement : LightVisualElement { }
    public class SplitterElement : LightVisualElement { }
    public class SplitPanelElement : LightVisualElement { public SplitPanelElement() { Children.Add(new FillPrimitive()); Children.Add(new BorderPrimitive()); } }

    public class RadMenuItemBase : RadButtonItem { }
    public class RadMenuSeparatorItem : RadMenuItemBase { }
    public class RadMenuHeaderItem : RadMenuItemBase { }
}
