// Stand-in for Telerik UI for WinForms: the simple controls, each derived from the nearest WinForms control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls
{
    /// <summary>Base of the panel-like Telerik controls.</summary>
    public class RadControl : Panel, ISupportInitialize
    {
        RootRadElement root;
        public RootRadElement RootElement { get { if (root == null) { root = new RootRadElement(); root.ElementTree = new ComponentThemableElementTree(this); } return root; } }
        public ComponentThemableElementTree ElementTree { get { return RootElement.ElementTree; } }
        /// <summary>
        /// ThemeName is only stored and no theme is applied, unlike Telerik, where setting it
        /// restyles the control; the same holds for the ThemeName property of every control in this
        /// file.
        /// </summary>
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool IsCleanUpTarget { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
    }
}

namespace Telerik.WinControls.UI
{
    internal static class Roots
    {
        internal static RootRadElement Make(Control c, params RadElement[] children)
        {
            var r = new RootRadElement { ElementTree = new ComponentThemableElementTree(c) };
            foreach (var ch in children) r.Children.Add(ch);
            return r;
        }
        internal static ToggleState ToToggle(CheckState s) { return s == CheckState.Checked ? ToggleState.On : s == CheckState.Unchecked ? ToggleState.Off : ToggleState.Indeterminate; }
        internal static CheckState ToCheck(ToggleState s) { return s == ToggleState.On ? CheckState.Checked : s == ToggleState.Off ? CheckState.Unchecked : CheckState.Indeterminate; }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        RootRadElement root;
        public RadLabel() { AutoSize = true; }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, new LightVisualElement())); } }
        public string ThemeName { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        /// <summary>
        /// TextWrap and BorderVisible are only stored here and change nothing in how the label is
        /// drawn, unlike RadLabel, which draws a border when BorderVisible is true.
        /// </summary>
        public bool TextWrap { get; set; }
        public bool BorderVisible { get; set; }
        public LightVisualElement LabelElement { get { return (LightVisualElement)RootElement.Children[0]; } }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadSeparator : Label, ISupportInitialize
    {
        public RadSeparator() { BorderStyle = BorderStyle.Fixed3D; AutoSize = false; Height = 2; }
        /// <summary>
        /// Orientation is only stored, so the separator stays a 2-pixel horizontal line even when
        /// it is Vertical, unlike Telerik's separator, which is drawn vertically then.
        /// </summary>
        public Orientation Orientation { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        RootRadElement root;
        string lastText = "";
        bool reverting;
        public RadTextBox() { TextBoxElement = new RadTextBoxElement(); }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, TextBoxElement)); } }
        public RadTextBoxElement TextBoxElement { get; }
        public string ThemeName { get; set; }
        /// <summary>
        /// NullText is only stored, so an empty box shows no prompt text here, unlike RadTextBox,
        /// which displays NullText while the box is empty.
        /// </summary>
        public string NullText { get; set; }
        public event TextChangingEventHandler TextChanging;
        public override string Text
        {
            get { return base.Text; }
            set
            {
                value = value ?? "";
                if (value == base.Text) return;
                if (!RaiseTextChanging(base.Text, value)) return;
                lastText = value;
                base.Text = value;
            }
        }
        bool RaiseTextChanging(string oldText, string newText)
        {
            var e = new TextChangingEventArgs(oldText, newText);
            TextChanging?.Invoke(this, e);
            return !e.Cancel;
        }
        protected override void OnTextChanged(EventArgs e)
        {
            if (reverting) return;
            if (base.Text != lastText)
            {
                // typed text: cancel puts the old text back
                if (!RaiseTextChanging(lastText, base.Text))
                {
                    reverting = true;
                    int caret = Math.Max(0, SelectionStart - 1);
                    base.Text = lastText;
                    SelectionStart = Math.Min(caret, lastText.Length);
                    reverting = false;
                    return;
                }
                lastText = base.Text;
            }
            base.OnTextChanged(e);
        }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBoxControl : RadTextBox { }

    public class RadButtonTextBox : RadTextBox
    {
        public RadItemOwnerCollection RightButtonItems { get; } = new RadItemOwnerCollection();
        public RadItemOwnerCollection LeftButtonItems { get; } = new RadItemOwnerCollection();
    }

    /// <summary>
    /// NumericUpDown with Telerik's flow: a change (code, buttons, typed text) raises the element's
    /// ValueChanging, which the control forwards as its own (cancel keeps the old value), then the
    /// element's ValueChanged, forwarded as the control's ValueChanged.
    /// </summary>
    public class RadSpinEditor : NumericUpDown, ISupportInitialize
    {
        RootRadElement root;
        // private name kept: CRadSpinEditorHex replaces it through reflection (in CreateChildItems)
        RadSpinElement spinElement;
        bool settingValue;

        public RadSpinEditor()
        {
            spinElement = new RadSpinEditorElement { TextBoxControl = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<TextBox>(Controls)) };
            CreateChildItems(RootElement);
        }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this)); } }
        protected virtual void CreateChildItems(RadElement parent)
        {
            parent.Children.Add(spinElement);
            spinElement.ValueChanging += (s, e) => OnValueChanging(e);
            spinElement.ValueChanged += (s, e) => OnValueChanged(e);
        }
        public RadSpinElement SpinElement { get { return spinElement; } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return typeof(RadSpinEditor).FullName; } set { } }
        /// <summary>
        /// ShowUpDownButtons is only stored, so the arrow buttons stay visible when it is false,
        /// unlike RadSpinEditor, which hides them.
        /// </summary>
        public bool ShowUpDownButtons { get; set; } = true;
        public bool ReadOnly { get { return base.ReadOnly; } set { base.ReadOnly = value; } }
        public event ValueChangingEventHandler ValueChanging;

        public new decimal Value
        {
            get { return base.Value; }
            set { SetValueCore(value); }
        }
        public decimal? NullableValue { get { return base.Value; } set { if (value.HasValue) SetValueCore(value.Value); } }

        void SetValueCore(decimal value)
        {
            if (value < Minimum) value = Minimum;
            if (value > Maximum) value = Maximum;
            if (value == base.Value) { UpdateEditText(); return; }
            var e = new ValueChangingEventArgs(value, base.Value);
            if (spinElement == null || !spinElement.RaiseValueChanging(e)) { UpdateEditText(); return; }
            settingValue = true;
            try { base.Value = value; } finally { settingValue = false; }
            spinElement.RaiseValueChanged();
        }

        protected virtual void OnValueChanging(ValueChangingEventArgs e) { ValueChanging?.Invoke(this, e); }
        protected override void OnValueChanged(EventArgs e) { if (!settingValue) base.OnValueChanged(e); }

        // the shown text is the element's (a derived element may format it its own way)
        protected override void UpdateEditText()
        {
            if (spinElement == null) { base.UpdateEditText(); return; }
            spinElement.Hexadecimal = Hexadecimal; spinElement.DecimalPlaces = DecimalPlaces; spinElement.ThousandsSeparator = ThousandsSeparator;
            ChangingText = true;
            Text = spinElement.NumberText(base.Value);
            ChangingText = false;
            UserEdit = false;
        }

        public override void UpButton() { SetValueCore(base.Value + Increment); }
        public override void DownButton() { SetValueCore(base.Value - Increment); }

        bool validating;
        protected override void ValidateEditText()
        {
            if (validating) return;
            validating = true;
            try { ValidateTypedText(); } finally { validating = false; }
        }

        void ValidateTypedText()
        {
            decimal parsed;
            string text = (base.Text ?? "").Trim();
            if (Hexadecimal && text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) text = text.Substring(2);
            UserEdit = false;
            bool ok = Hexadecimal
                ? decimal.TryParse(long.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out long l) ? l.ToString(CultureInfo.InvariantCulture) : "x", NumberStyles.Any, CultureInfo.InvariantCulture, out parsed)
                : decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed);
            if (ok) SetValueCore(parsed);
            else UpdateEditText();
        }

        protected override void OnLostFocus(EventArgs e) { ValidateEditText(); base.OnLostFocus(e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            spinElement?.RaiseKeyDown(e);
            if (e.KeyCode == Keys.Enter) ValidateEditText();
            base.OnKeyDown(e);
        }
        public void CallBaseOnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); }
        public void CallBaseOnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); }
        public void CallBaseOnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        RootRadElement root;
        public RadGroupBox() { GroupBoxElement = new RadGroupBoxElement(); }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, GroupBoxElement)); } }
        public RadGroupBoxElement GroupBoxElement { get; }
        public string HeaderText { get { return Text; } set { Text = value; } }
        public Padding HeaderMargin { get; set; }
        public string ThemeName { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        RootRadElement root;
        public RadPanel() { PanelElement = new RadPanelElement(); }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, PanelElement)); } }
        public RadPanelElement PanelElement { get; }
        public string ThemeName { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        RootRadElement root;
        public RadButton() { ButtonElement = new RadButtonElement(); }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, ButtonElement)); } }
        public RadButtonElement ButtonElement { get; }
        public string ThemeName { get; set; }
        public bool TextWrap { get; set; }
        public DisplayStyle DisplayStyle { get; set; } = DisplayStyle.ImageAndText;
        public new ContentAlignment ImageAlignment { get { return base.ImageAlign; } set { base.ImageAlign = value; } }
        /// <summary>
        /// ToolTipTextNeeded is never raised, and DisplayStyle and TextWrap are only stored.
        /// RadButton asks for tooltip text through this event and lays out its image and text by
        /// DisplayStyle.
        /// </summary>
        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Check box whose state changes (click or code) raise the cancellable Changing events first.</summary>
    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        RootRadElement root;
        public RadCheckBox() { AutoCheck = false; ButtonElement = new RadCheckBoxElement(); }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, ButtonElement)); } }
        public RadCheckBoxElement ButtonElement { get; }
        public string ThemeName { get; set; }
        public bool ReadOnly { get; set; }
        public bool TextWrap { get; set; }
        public ContentAlignment CheckAlignment { get { return CheckAlign; } set { CheckAlign = value; } }
        public event StateChangingEventHandler ToggleStateChanging;
        public event CheckStateChangingEventHandler CheckStateChanging;
        public event StateChangedEventHandler ToggleStateChanged;

        public new bool Checked { get { return base.CheckState != CheckState.Unchecked; } set { SetState(value ? CheckState.Checked : CheckState.Unchecked); } }
        public new CheckState CheckState { get { return base.CheckState; } set { SetState(value); } }
        public ToggleState ToggleState { get { return Roots.ToToggle(base.CheckState); } set { SetState(Roots.ToCheck(value)); } }
        public bool IsChecked { get { return Checked; } set { Checked = value; } }

        void SetState(CheckState newState)
        {
            CheckState old = base.CheckState;
            if (old == newState) return;
            var e1 = new StateChangingEventArgs(Roots.ToToggle(old), Roots.ToToggle(newState), false);
            ToggleStateChanging?.Invoke(this, e1);
            if (e1.Cancel) return;
            var e2 = new CheckStateChangingEventArgs(old, newState, false);
            CheckStateChanging?.Invoke(this, e2);
            if (e2.Cancel) return;
            base.CheckState = newState;
            ButtonElement.ToggleState = Roots.ToToggle(newState);
            var changed = new StateChangedEventArgs(Roots.ToToggle(newState));
            ToggleStateChanged?.Invoke(this, changed);
            ButtonElement.RaiseToggleStateChanged(changed);
        }

        protected override void OnClick(EventArgs e)
        {
            if (!ReadOnly)
                SetState(base.CheckState == CheckState.Checked ? CheckState.Unchecked
                         : ThreeState && base.CheckState == CheckState.Unchecked ? CheckState.Indeterminate : CheckState.Checked);
            base.OnClick(e);
        }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        RootRadElement root;
        public RadRadioButton() { AutoCheck = false; }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, new RadToggleButtonElement())); } }
        public string ThemeName { get; set; }
        public event StateChangingEventHandler ToggleStateChanging;
        public event StateChangedEventHandler ToggleStateChanged;
        public new event EventHandler CheckStateChanged;
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { SetChecked(value == CheckState.Checked); } }
        public ToggleState ToggleState { get { return Checked ? ToggleState.On : ToggleState.Off; } set { SetChecked(value == ToggleState.On); } }
        public bool IsChecked { get { return Checked; } set { SetChecked(value); } }
        public new bool Checked { get { return base.Checked; } set { SetChecked(value); } }

        void SetChecked(bool value)
        {
            if (base.Checked == value) return;
            var e = new StateChangingEventArgs(ToggleState, value ? ToggleState.On : ToggleState.Off, false);
            ToggleStateChanging?.Invoke(this, e);
            if (e.Cancel) return;
            base.Checked = value;
            if (value && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is RadRadioButton r && r.Checked) r.SetChecked(false);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        // Mono's RadioButton toggles on a click when AutoCheck is off: it sees AutoCheck for this click and keeps the state set here
        protected override void OnClick(EventArgs e) { SetChecked(true); AutoCheck = true; base.OnClick(e); AutoCheck = false; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadToggleButton : CheckBox, ISupportInitialize
    {
        public RadToggleButton() { Appearance = Appearance.Button; AutoCheck = false; }
        public string ThemeName { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public event StateChangingEventHandler ToggleStateChanging;
        public event StateChangedEventHandler ToggleStateChanged;
        public ToggleState ToggleState
        {
            get { return Roots.ToToggle(CheckState); }
            set
            {
                if (value == ToggleState) return;
                var e = new StateChangingEventArgs(ToggleState, value, false);
                ToggleStateChanging?.Invoke(this, e);
                if (e.Cancel) return;
                CheckState = Roots.ToCheck(value);
                ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(value));
            }
        }
        public bool IsChecked { get { return ToggleState == ToggleState.On; } set { ToggleState = value ? ToggleState.On : ToggleState.Off; } }
        protected override void OnClick(EventArgs e) { ToggleState = ToggleState == ToggleState.On ? ToggleState.Off : ToggleState.On; base.OnClick(e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>On/off switch: ValueChanging (cancellable) then ValueChanged, for clicks and code writes.</summary>
    public class RadToggleSwitch : CheckBox, ISupportInitialize
    {
        public RadToggleSwitch() { Appearance = Appearance.Button; AutoCheck = false; UpdateText(); }
        public string ThemeName { get; set; }
        string onText = "ON", offText = "OFF";
        public string OnText { get { return onText; } set { onText = value; UpdateText(); } }
        public string OffText { get { return offText; } set { offText = value; UpdateText(); } }
        public bool ReadOnly { get; set; }
        public event ValueChangingEventHandler ValueChanging;
        public event EventHandler ValueChanged;
        public bool Value
        {
            get { return Checked; }
            set
            {
                if (value == Checked) return;
                var e = new ValueChangingEventArgs(value, Checked);
                ValueChanging?.Invoke(this, e);
                if (e.Cancel) return;
                Checked = value;
                UpdateText();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public void SetToggleState(bool value) { Value = value; }
        /// <summary>
        /// The animate argument is ignored and the switch changes at once, unlike RadToggleSwitch,
        /// which can animate the change.
        /// </summary>
        public void SetToggleState(bool value, bool animate) { Value = value; }
        void UpdateText() { base.Text = Checked ? onText : offText; }
        protected override void OnClick(EventArgs e) { if (!ReadOnly) Value = !Value; base.OnClick(e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadListDataItem
    {
        public RadListDataItem() { }
        public RadListDataItem(string text) { Text = text; }
        public RadListDataItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        object value;
        public object Value { get { return value ?? Text; } set { this.value = value; } }
        public object Tag { get; set; }
        public object DataBoundItem { get; internal set; }
        public int Height { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Selected { get; set; }
        public int RowIndex { get; internal set; }
        public override string ToString() { return Text ?? ""; }
    }

    /// <summary>Items of a drop-down list; kept in step with the WinForms list of the owner.</summary>
    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        internal ComboBox Owner;
        public void Add(string text) { Add(new RadListDataItem(text)); }
        public void AddRange(IEnumerable<RadListDataItem> items) { foreach (var i in items) Add(i); }
        public void AddRange(params string[] texts) { foreach (var t in texts) Add(t); }
        public void AddRange(IEnumerable<string> texts) { foreach (var t in texts) Add(t); }
        protected override void InsertItem(int index, RadListDataItem item) { base.InsertItem(index, item); Owner?.Items.Insert(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.Items.RemoveAt(index); }
        protected override void SetItem(int index, RadListDataItem item) { base.SetItem(index, item); if (Owner != null) Owner.Items[index] = item; }
        protected override void ClearItems() { base.ClearItems(); Owner?.Items.Clear(); }
    }

    public class VisualItemFormattingEventArgs : EventArgs
    {
        public VisualItemFormattingEventArgs(RadListVisualItem item) { VisualItem = item; }
        public RadListVisualItem VisualItem { get; }
    }
    public delegate void VisualListItemFormattingEventHandler(object sender, VisualItemFormattingEventArgs args);
    public class RadListVisualItem : LightVisualElement { public RadListDataItem Data { get; internal set; } }

    public class RadDropDownListArrowButtonElement : RadArrowButtonElement { }

    /// <summary>The element of a drop-down list; its members reach the owning list.</summary>
    public class RadDropDownListElement : LightVisualElement
    {
        internal RadDropDownList Owner;
        public RadDropDownListElement() { Children.Add(ArrowButton); Children.Add(TextBox); }
        public RadDropDownListArrowButtonElement ArrowButton { get; } = new RadDropDownListArrowButtonElement();
        public RadDropDownTextBoxElement TextBox { get; } = new RadDropDownTextBoxElement();
        public virtual RadListDataItemCollection Items { get { return Owner.Items; } }
        public virtual object DataSource { get { return Owner.DataSource; } set { Owner.DataSource = value; } }
        public virtual object SelectedValue { get { return Owner.SelectedValue; } set { Owner.SelectedValue = value; } }
        public virtual RadListDataItem SelectedItem { get { return Owner.SelectedItem; } set { Owner.SelectedItem = value; } }
        public virtual int SelectedIndex { get { return Owner.SelectedIndex; } set { Owner.SelectedIndex = value; } }
        public RadDropDownStyle DropDownStyle { get { return Owner.DropDownStyle; } set { Owner.DropDownStyle = value; } }
        public bool EnableMouseWheel { get; set; } = true;
        public int DropDownWidth { get; set; }
        public int DropDownHeight { get; set; }
        public int DefaultItemsCountInDropDown { get; set; } = 6;
        public SortStyle SortStyle { get; set; }
        public object Value { get { return SelectedValue; } set { SelectedValue = value; } }
        public event PositionChangingEventHandler SelectedIndexChanging;
        public event PositionChangedEventHandler SelectedIndexChanged;
        /// <summary>
        /// VisualItemFormatting is never raised here, unlike Telerik, which raises it for each
        /// visual item of the drop-down. SortStyle and the drop-down size and item-count settings
        /// above are only stored.
        /// </summary>
        public event VisualListItemFormattingEventHandler VisualItemFormatting;
        internal bool RaiseChanging(PositionChangingCancelEventArgs e) { SelectedIndexChanging?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseChanged(PositionChangedEventArgs e) { SelectedIndexChanged?.Invoke(this, e); }
    }

    /// <summary>Drop-down list: SelectedIndexChanging (cancellable, e.Position = new index) before every index change.</summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        RootRadElement root;
        public RadDropDownList() : this(new RadDropDownListElement()) { }
        // 0 lets the list size itself (WinForms' ComboBox refuses 0).
        public new int DropDownHeight { get { return base.DropDownHeight; } set { if (value > 0) base.DropDownHeight = value; } }
        internal RadDropDownList(RadDropDownListElement element)
        {
            base.DropDownStyle = ComboBoxStyle.DropDown;
            Items = new RadListDataItemCollection { Owner = this };
            DropDownListElement = element;
            element.Owner = this;
        }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, DropDownListElement)); } }
        public RadDropDownListElement DropDownListElement { get; }
        public new RadListDataItemCollection Items { get; }
        public string ThemeName { get; set; }
        public bool DropDownAnimationEnabled { get; set; }
        public Size DropDownMinSize { get; set; }
        public SizingMode DropDownSizingMode { get; set; }
        /// <summary>
        /// ReadOnly and NullText are only stored: the user can still pick items and edit the text,
        /// and an empty list shows no prompt, unlike RadDropDownList.
        /// </summary>
        public bool ReadOnly { get; set; }
        public string NullText { get; set; }
        public event PositionChangingEventHandler SelectedIndexChanging;
        public new event PositionChangedEventHandler SelectedIndexChanged;
        public event CancelEventHandler PopupOpening;

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                if (value == base.SelectedIndex) return;
                if (!Allowed(value)) return;
                accepted = value;
                base.SelectedIndex = value;
            }
        }
        public new RadListDataItem SelectedItem
        {
            get { int i = base.SelectedIndex; return i >= 0 && i < Items.Count ? Items[i] : null; }
            set { SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
        }
        public new object SelectedValue
        {
            get { return SelectedItem?.Value; }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                    if (Equals(Items[i].Value, value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
            }
        }
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                // DisplayMember and ValueMember are read only at this assignment, and changes to
                // the bound list are not followed. Setting the members after DataSource, or
                // changing the source's items, leaves Items as they were, unlike Telerik's data
                // binding.
                dataSource = value;
                Items.Clear();
                if (value is System.Collections.IEnumerable list)
                    foreach (object o in list)
                    {
                        object v = o;
                        string t = o?.ToString();
                        if (!string.IsNullOrEmpty(DisplayMember)) t = Convert.ToString(TypeDescriptor.GetProperties(o)[DisplayMember]?.GetValue(o));
                        if (!string.IsNullOrEmpty(ValueMember)) v = TypeDescriptor.GetProperties(o)[ValueMember]?.GetValue(o);
                        Items.Add(new RadListDataItem(t, v) { DataBoundItem = o });
                    }
            }
        }
        object dataSource;

        int accepted = -1;
        bool reverting;
        // SelectedIndexChanging of the list, then of its element: false when either cancels
        bool Allowed(int index)
        {
            var e = new PositionChangingCancelEventArgs(index);
            SelectedIndexChanging?.Invoke(this, e);
            return !e.Cancel && DropDownListElement.RaiseChanging(e);
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (reverting) return;
            // a pick in the open list changes the index without the setter: it is asked for as a set index is, and a refused one is undone
            if (base.SelectedIndex != accepted && base.SelectedIndex >= 0 && !Allowed(base.SelectedIndex))
            {
                reverting = true;
                base.SelectedIndex = accepted < Items.Count ? accepted : -1;
                reverting = false;
                return;
            }
            accepted = base.SelectedIndex;
            base.OnSelectedIndexChanged(e);
            var pe = new PositionChangedEventArgs(base.SelectedIndex);
            SelectedIndexChanged?.Invoke(this, pe);
            DropDownListElement.RaiseChanged(pe);
        }
        /// <summary>
        /// Cancel on the event argument is never checked, so the list opens even when a handler
        /// cancels, unlike Telerik, where cancelling PopupOpening keeps the popup closed.
        /// </summary>
        protected override void OnDropDown(EventArgs e) { PopupOpening?.Invoke(this, new RadPopupOpeningEventArgs()); base.OnDropDown(e); }
        // Mono's edit box of a DropDown list is as tall as the font and cuts the letters' lower part; multi-line, it takes the height the list gives it
        static readonly System.Reflection.FieldInfo EditBox = typeof(ComboBox).GetField("textbox_ctrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        protected override void OnDropDownStyleChanged(EventArgs e) { if (EditBox?.GetValue(this) is TextBox box) { box.Multiline = true; box.WordWrap = false; } base.OnDropDownStyleChanged(e); }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum SizingMode { None, RightBottom, UpDown, UpDownAndRightBottom }

    public class RadProgressBar : ProgressBar, ISupportInitialize
    {
        RootRadElement root;
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, ProgressBarElement)); } }
        public RadProgressBarElement ProgressBarElement { get; } = new RadProgressBarElement();
        public int Value1 { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); ProgressBarElement.Value1 = Value; } }
        public bool ShowProgressIndicators { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPictureBox : PictureBox, ISupportInitialize
    {
        public new void BeginInit() { }
        public new void EndInit() { }
    }

    public class RadVScrollBar : VScrollBar, ISupportInitialize
    {
        public void PerformLargeDecrement(int n) { Value = Math.Max(Minimum, Value - n * LargeChange); }
        public void PerformLargeIncrement(int n) { Value = Math.Min(Maximum, Value + n * LargeChange); }
        public void PerformSmallIncrement(int n) { Value = Math.Min(Maximum, Value + n * SmallChange); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ShapedForm : Form, ISupportInitialize
    {
        RootRadElement root;
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this)); } }
        public string ThemeName { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class FormControlBehavior { }
    public class RadRibbonFormBehavior : FormControlBehavior
    {
        public RadRibbonFormBehavior() { }
        public RadRibbonFormBehavior(RadForm form, bool allowTheming) { Form = form; AllowTheming = allowTheming; }
        public bool AllowTheming { get; set; }
        public RadForm Form { get; set; }
    }

    public class RadForm : ShapedForm
    {
        public RadForm() { FormElement = new RadFormElement(); RootElement.Children.Add(FormElement); }
        public RadFormElement FormElement { get; }
        public ImageScaling IconScaling { get; set; }
        public FormControlBehavior FormBehavior { get; set; }
        /// <summary>
        /// AllowResize, IconScaling and FormBehavior are only stored; the form can still be resized
        /// when AllowResize is false, unlike RadForm.
        /// </summary>
        public bool AllowResize { get; set; } = true;
        // A modal form that is hidden (its close cancelled) ends ShowDialog and enables the forms ShowDialog disabled, as under .NET (Mono enables them only when the form closes).
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible && Modal && typeof(Form).GetField("disabled_by_showdialog", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) is System.Collections.ArrayList disabled)
            {
                foreach (Form form in disabled) form.Enabled = true;
                disabled.Clear();
            }
        }
    }

    public class RadPopupContainerForm : Form, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        // private name kept: the code sets it through reflection
        Control panel;
        public Control Panel { get { return panel; } }
    }

    public class RadContextMenu : Component
    {
        public RadContextMenu() { Items.Inserted = (i, item) => DropDown.Items.Insert(i, ToStrip(item)); Items.Removed = item => DropDown.Items.Remove(ToStrip(item)); }
        public RadContextMenu(IContainer container) : this() { container?.Add(this); }
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public ContextMenuStrip DropDown { get; } = new ContextMenuStrip();
        public string ThemeName { get; set; }
        public void Show(Control control, Point location) { DropDown.Show(control, location); }
        public void Show(Point screenLocation) { DropDown.Show(screenLocation); }
        public void Show(Control control, int x, int y) { DropDown.Show(control, new Point(x, y)); }
        static readonly Dictionary<RadItem, ToolStripItem> strips = new Dictionary<RadItem, ToolStripItem>();
        internal static ToolStripItem ToStrip(RadItem item)
        {
            ToolStripItem s;
            if (strips.TryGetValue(item, out s)) return s;
            if (item is RadMenuSeparatorItem) s = new ToolStripSeparator();
            else
            {
                var m = new ToolStripMenuItem(item.Text) { Name = item.Name, Enabled = item.Enabled };
                if (item is RadMenuItem mi)
                {
                    m.Image = mi.Image;
                    mi.Strip = m;
                    m.Click += (o, e) => mi.PerformClick();
                    foreach (var child in mi.Items) m.DropDownItems.Add(ToStrip(child));
                }
                s = m;
            }
            strips[item] = s;
            return s;
        }
    }

    public class RadMenuItem : RadMenuItemBase
    {
        internal ToolStripMenuItem Strip;
        public RadMenuItem() { }
        public RadMenuItem(string text) { Text = text; }
        public RadMenuItem(string text, object tag) { Text = text; Tag = tag; }
        /// <summary>
        /// ToStrip copies these children only when the item itself is turned into a strip item.
        /// Children added later never reach the strip and are not shown, unlike a Telerik menu,
        /// where they appear.
        /// </summary>
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public override string Text { get { return base.Text; } set { base.Text = value; if (Strip != null) Strip.Text = value; } }
        public override bool Enabled { get { return base.Enabled; } set { base.Enabled = value; if (Strip != null) Strip.Enabled = value; } }
        public override Image Image { get { return base.Image; } set { base.Image = value; if (Strip != null) Strip.Image = value; } }
        public override ElementVisibility Visibility { get { return base.Visibility; } set { base.Visibility = value; if (Strip != null) Strip.Visible = value == ElementVisibility.Visible; } }
        /// <summary>
        /// IsChecked is only stored and puts no check mark on the strip item, unlike Telerik, where
        /// a checked menu item shows one.
        /// </summary>
        public bool IsChecked { get; set; }
    }
}

namespace Telerik.WinControls.UI.Gauges
{
    /// <summary>
    /// This stub draws nothing and only stores its values, unlike RadBulletGraph, which draws the
    /// featured and comparative measures on its scale.
    /// </summary>
    public class RadBulletGraph : Control, ISupportInitialize
    {
        RootRadElement root;
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this)); } }
        public float Value { get; set; }
        public float FeaturedMeasure { get; set; }
        public float ComparativeMeasure { get; set; }
        public float StartValue { get; set; }
        public float EndValue { get; set; } = 100;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
