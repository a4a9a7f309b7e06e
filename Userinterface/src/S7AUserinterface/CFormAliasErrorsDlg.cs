/*
 * Shows a themed dialog that reports how many block and alias errors were found. The caller passes
 * the two counts and a callback. "Show Errors" runs the callback and then closes the dialog, while
 * "OK" only closes it.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
  public class CFormAliasErrorsDlg : RadForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Callback supplied by the caller, invoked only from the Show Errors button.
    /// </summary>
    private Action openErrorsAction;
    private Telerik.WinControls.UI.RadLabel lblErrorMessage;
    private Telerik.WinControls.UI.RadButton btnShowErrors;
    private Telerik.WinControls.UI.RadButton btnOk;

    public CFormAliasErrorsDlg(int numberAliasesWhError, int numberBlockErrorsAction, Action openErrorsAction)
    {
      InitializeComponent();

      this.ApplyRadMessageBoxTheme();

      this.openErrorsAction = openErrorsAction;

      // The label's resource text serves as the format string. Placeholder {0} receives the block
      // error count and {1} the alias count, which is the reverse of the constructor's parameter
      // order. For example, (3, 5, action) puts 5 in {0} and 3 in {1}.
      lblErrorMessage.Text = string.Format(lblErrorMessage.Text, numberBlockErrorsAction, numberAliasesWhError); 
    }

    private void btnShowErrors_Click(object sender, EventArgs e)
    {
      // The callback runs before Close, so the dialog is still open while the callback executes.
      openErrorsAction();
      this.Close();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormAliasErrorsDlg));
      lblErrorMessage = new Telerik.WinControls.UI.RadLabel();
      btnShowErrors = new Telerik.WinControls.UI.RadButton();
      btnOk = new Telerik.WinControls.UI.RadButton();
      ((System.ComponentModel.ISupportInitialize)lblErrorMessage).BeginInit();
      ((System.ComponentModel.ISupportInitialize)btnShowErrors).BeginInit();
      ((System.ComponentModel.ISupportInitialize)btnOk).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this).BeginInit();
      SuspendLayout();
      // 
      // lblErrorMessage
      // 
      resources.ApplyResources(lblErrorMessage, "lblErrorMessage");
      lblErrorMessage.Name = "lblErrorMessage";
      // 
      // btnShowErrors
      // 
      resources.ApplyResources(btnShowErrors, "btnShowErrors");
      btnShowErrors.Name = "btnShowErrors";
      btnShowErrors.Click += btnShowErrors_Click;
      // 
      // btnOk
      // 
      resources.ApplyResources(btnOk, "btnOk");
      btnOk.Name = "btnOk";
      btnOk.Click += btnOk_Click;
      // 
      // CFormAliasErrorsDlg
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(btnOk);
      Controls.Add(btnShowErrors);
      Controls.Add(lblErrorMessage);
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "CFormAliasErrorsDlg";
      RootElement.ApplyShapeToControl = true;
      ShowIcon = false;
      ((System.ComponentModel.ISupportInitialize)lblErrorMessage).EndInit();
      ((System.ComponentModel.ISupportInitialize)btnShowErrors).EndInit();
      ((System.ComponentModel.ISupportInitialize)btnOk).EndInit();
      ((System.ComponentModel.ISupportInitialize)this).EndInit();
      ResumeLayout(false);
    }
    #endregion
  }
}
