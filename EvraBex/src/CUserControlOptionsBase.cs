using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Drawing;

namespace EvraBex
{
    public partial class CUserControlOptionsBase : UserControl
    {
        public delegate void DrvPropertyError();

        /// <summary>
        /// When false, Initialize, SetDirty and CheckOptionsDirty never touch BtnSave.
        /// </summary>
        private bool hasSaveButtons = false;
        protected IParentInterface parentInterface;
        protected bool inititalization;
        protected bool bDirty;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CUserControlOptionsBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// parentInterface is assigned before InitializeComponent, so it is already set during
        /// designer initialisation.
        /// </summary>
        public CUserControlOptionsBase(IParentInterface interfaceToOurParent, bool hasSaveButtons)
        {
            parentInterface = interfaceToOurParent;
            InitializeComponent();
            this.hasSaveButtons = hasSaveButtons;
        }

        /// <summary>
        /// ParentInterface Property
        /// </summary>
        public IParentInterface ParentInterface { set { parentInterface = value; } }

        /// <summary>
        /// Save Button.
        /// </summary>
        public virtual RadButton BtnSave
        {
            // The base returns null. A subclass constructed with hasSaveButtons true must override
            // this, or Initialize and SetDirty throw NullReferenceException.
            get{return null;}
        }

        /// <summary>
        /// From CUserControlPanelBase: Used to do last initialization if needed.
        /// </summary>
        /// <param name="areWeRunningElevated">CUserControlPanelBase says: True if process is admin.</param>
        public virtual void Initialize(bool areWeRunningElevated)
        {
            bDirty = false;
            if (hasSaveButtons)
            {
                BtnSave.Enabled = false;
            }
            // Stores this control in the panel's Tag, so code holding only pnlBase can reach the
            // owning options control.
            this.pnlBase.Tag = this; 
        }

        /// <summary>
        /// Mark pane as dirty: settings modified.
        /// </summary>
        protected void SetDirty()
        {
            bDirty = true;
            if (hasSaveButtons) { BtnSave.Enabled = true; ; }
        }

        /// <summary>
        /// We need to do this because we use a color sample to help us set the colors of the fields.
        /// </summary>
        /// <param name="labels">Params array of labels.</param>
        protected void ApplyLabelTheme(params RadLabel[] labels)
        {
            foreach (RadLabel label in labels)
            {
                // gbColorSample has zero size and serves only as a colour source: the back colour
                // comes from the header's fill and the fore colour from its header text. If the
                // element tree differs, the as-casts yield null and this throws.
                label.BackColor = (this.gbColorSample.GroupBoxElement.Children[1].Children[0] as Telerik.WinControls.Primitives.FillPrimitive).BackColor;
                label.ForeColor = (this.gbColorSample.GroupBoxElement.Children[1] as GroupBoxHeader).TextPrimitive.ForeColor;
            }
        }

        /// <summary>
        /// We need to do this because we use a color template to help us set the colors of fields.
        /// </summary>
        protected void ApplyReadOnlyTextboxTheme()
        {
            // Color the read-only text boxes.
            foreach (Control control in pnlBase.Controls)
            {
                // Only direct children of pnlBase are checked. Text boxes inside nested containers
                // are not recoloured, and editable ones keep their theme colour.
                if (control is RadTextBox)
                {
                    if ((control as RadTextBox).ReadOnly  == true)
                    {
                        (control as RadTextBox).BackColor = Color.FromArgb(221, 231, 242);
                    }
                }
            }
        }

        /// <summary>
        /// Check if options changed in the panel.
        /// </summary>
        public void CheckOptionsDirty()
        {
            // No prompt is shown when the panel has no save buttons or nothing has changed.
            if (hasSaveButtons)
            {
                if (bDirty)
                {
                    System.Windows.Forms.DialogResult resp = RadMessageBox.Show(this, Properties.Strings.UnsavedChanges, "",
                        System.Windows.Forms.MessageBoxButtons.YesNo, RadMessageIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    if (resp == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Answering No leaves bDirty set, so the prompt appears again on the next
                        // check.
                        btnSave_Click(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Save button click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            // Clears the dirty state. An override that skips the base call leaves the panel marked
            // dirty and the button enabled.
            bDirty = false;
            BtnSave.Enabled = false;
        }

    }
}
