/*
 * Extends the polled data block statistics panel with two read-only fields for a TIA data block:
 * symbols demanded and block init index. The constructor builds the controls. AddHelpControls maps
 * each field and label pair to a help topic under "Data_Block_Statistics_" plus the postfix.
 * ProcessStatisticsObject calls the base first, then fills the two fields only when the request
 * type is the display-statistics-tab one.
 */
using BriraVan;
using EvraBex;
using ICSUserinterface;
using ICSUserinterface.DataBlockForms;
using S7AClassLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace S7AUserinterface.DatablockForms
{
	public class S7AUserControlDataBlockStat_TIA : CICSUserControlDataBlockStat_Polled
	{
		private RadTextBox txtStatSymbolsDemanded;

		private RadLabel lblStatSymbolsDemanded;

		private RadTextBox txtStatBlockInitIndex;

		private RadLabel lblStatBlockInitIndex;

		private IContainer components = null;

		public S7AUserControlDataBlockStat_TIA()
		{
			this.InitializeComponent();
		}

		public override void AddHelpControls(string topicPostfix)
		{
			base.AddHelpControls(topicPostfix);
			CHelpHandler.AddHelpControls("Data_Block_Statistics_" + topicPostfix, new Dictionary<Control, string>
			{
				{
					this.txtStatSymbolsDemanded,
					"DEMANDED_SYMBOLS"
				},
				{
					this.lblStatSymbolsDemanded,
					"DEMANDED_SYMBOLS"
				},
				{
					this.txtStatBlockInitIndex,
					"INIT_INDEX"
				},
				{
					this.lblStatBlockInitIndex,
					"INIT_INDEX"
				}
			});
		}

		public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
		{
			base.ProcessStatisticsObject(icsDrvObject, requestType);
			if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.OnlineRequestType_DisplayStatTab)
			{
				// Both reads expect a CS7ADataBlock_TIA: any other object makes the as-cast null,
				// and the property access throws NullReferenceException.
				this.txtStatSymbolsDemanded.Text = (icsDrvObject as CS7ADataBlock_TIA).SymbolsDemanded.ToString();
				this.txtStatBlockInitIndex.Text = (icsDrvObject as CS7ADataBlock_TIA).BlockInitIndex.ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Inherited controls get their resources reapplied and are bracketed by BeginInit/EndInit
		/// with the new ones. Each SetChildIndex(…, 0) moves a control to the front, so
		/// txtStatBlockInitIndex, set last, ends up topmost.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S7AUserControlDataBlockStat_TIA));
			this.txtStatSymbolsDemanded = new Telerik.WinControls.UI.RadTextBox();
			this.lblStatSymbolsDemanded = new Telerik.WinControls.UI.RadLabel();
			this.txtStatBlockInitIndex = new Telerik.WinControls.UI.RadTextBox();
			this.lblStatBlockInitIndex = new Telerik.WinControls.UI.RadLabel();
			this.txtStatLastErrorTime.BeginInit();
			this.txtStatErrors.BeginInit();
			this.txtStatRetries.BeginInit();
			this.txtStatTimeouts.BeginInit();
			this.lblStatLastErrorTime.BeginInit();
			this.lblStatErrors.BeginInit();
			this.lblStatRetries.BeginInit();
			this.lblStatTimeouts.BeginInit();
			this.txtStatLastErrorCode.BeginInit();
			this.txtStatLastErrorText.BeginInit();
			this.txtStatLastErrorClass.BeginInit();
			this.lblStatLastErrorCode.BeginInit();
			this.lblStatLastErrorClass.BeginInit();
			this.lblStatLastErrorText.BeginInit();
			this.lblStatLastError.BeginInit();
			this.separator7.BeginInit();
			this.lblStatStatus.BeginInit();
			this.separator6.BeginInit();
			this.separator5.BeginInit();
			this.separator4.BeginInit();
			this.txtStatSymbolsDemanded.BeginInit();
			this.lblStatSymbolsDemanded.BeginInit();
			this.txtStatBlockInitIndex.BeginInit();
			this.lblStatBlockInitIndex.BeginInit();
			base.SuspendLayout();
			resources.ApplyResources(this.txtStatLastErrorTime, "txtStatLastErrorTime");
			resources.ApplyResources(this.txtStatErrors, "txtStatErrors");
			resources.ApplyResources(this.txtStatRetries, "txtStatRetries");
			resources.ApplyResources(this.txtStatTimeouts, "txtStatTimeouts");
			resources.ApplyResources(this.lblStatLastErrorTime, "lblStatLastErrorTime");
			resources.ApplyResources(this.lblStatErrors, "lblStatErrors");
			resources.ApplyResources(this.lblStatRetries, "lblStatRetries");
			resources.ApplyResources(this.lblStatTimeouts, "lblStatTimeouts");
			resources.ApplyResources(this.txtStatLastErrorCode, "txtStatLastErrorCode");
			resources.ApplyResources(this.txtStatLastErrorText, "txtStatLastErrorText");
			resources.ApplyResources(this.txtStatLastErrorClass, "txtStatLastErrorClass");
			resources.ApplyResources(this.lblStatLastErrorCode, "lblStatLastErrorCode");
			resources.ApplyResources(this.lblStatLastErrorClass, "lblStatLastErrorClass");
			resources.ApplyResources(this.lblStatLastErrorText, "lblStatLastErrorText");
			resources.ApplyResources(this.lblStatLastError, "lblStatLastError");
			resources.ApplyResources(this.separator7, "separator7");
			resources.ApplyResources(this.lblStatStatus, "lblStatStatus");
			resources.ApplyResources(this.separator6, "separator6");
			resources.ApplyResources(this.separator5, "separator5");
			resources.ApplyResources(this.separator4, "separator4");
			resources.ApplyResources(this.txtStatSymbolsDemanded, "txtStatSymbolsDemanded");
			this.txtStatSymbolsDemanded.Name = "txtStatSymbolsDemanded";
			this.txtStatSymbolsDemanded.ReadOnly = true;
			resources.ApplyResources(this.lblStatSymbolsDemanded, "lblStatSymbolsDemanded");
			this.lblStatSymbolsDemanded.Name = "lblStatSymbolsDemanded";
			resources.ApplyResources(this.txtStatBlockInitIndex, "txtStatBlockInitIndex");
			this.txtStatBlockInitIndex.Name = "txtStatBlockInitIndex";
			this.txtStatBlockInitIndex.ReadOnly = true;
			resources.ApplyResources(this.lblStatBlockInitIndex, "lblStatBlockInitIndex");
			this.lblStatBlockInitIndex.Name = "lblStatBlockInitIndex";
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.txtStatBlockInitIndex);
			base.Controls.Add(this.txtStatSymbolsDemanded);
			base.Controls.Add(this.lblStatBlockInitIndex);
			base.Controls.Add(this.lblStatSymbolsDemanded);
			base.Name = "S7AUserControlDataBlockStat_TIA";
			base.Controls.SetChildIndex(this.separator4, 0);
			base.Controls.SetChildIndex(this.separator5, 0);
			base.Controls.SetChildIndex(this.separator6, 0);
			base.Controls.SetChildIndex(this.lblStatStatus, 0);
			base.Controls.SetChildIndex(this.separator7, 0);
			base.Controls.SetChildIndex(this.lblStatLastError, 0);
			base.Controls.SetChildIndex(this.lblStatLastErrorText, 0);
			base.Controls.SetChildIndex(this.lblStatLastErrorClass, 0);
			base.Controls.SetChildIndex(this.lblStatLastErrorCode, 0);
			base.Controls.SetChildIndex(this.txtStatLastErrorClass, 0);
			base.Controls.SetChildIndex(this.txtStatLastErrorText, 0);
			base.Controls.SetChildIndex(this.txtStatLastErrorCode, 0);
			base.Controls.SetChildIndex(this.lblStatTimeouts, 0);
			base.Controls.SetChildIndex(this.lblStatRetries, 0);
			base.Controls.SetChildIndex(this.lblStatErrors, 0);
			base.Controls.SetChildIndex(this.lblStatLastErrorTime, 0);
			base.Controls.SetChildIndex(this.txtStatTimeouts, 0);
			base.Controls.SetChildIndex(this.txtStatRetries, 0);
			base.Controls.SetChildIndex(this.txtStatErrors, 0);
			base.Controls.SetChildIndex(this.txtStatLastErrorTime, 0);
			base.Controls.SetChildIndex(this.lblStatSymbolsDemanded, 0);
			base.Controls.SetChildIndex(this.lblStatBlockInitIndex, 0);
			base.Controls.SetChildIndex(this.txtStatSymbolsDemanded, 0);
			base.Controls.SetChildIndex(this.txtStatBlockInitIndex, 0);
			this.txtStatLastErrorTime.EndInit();
			this.txtStatErrors.EndInit();
			this.txtStatRetries.EndInit();
			this.txtStatTimeouts.EndInit();
			this.lblStatLastErrorTime.EndInit();
			this.lblStatErrors.EndInit();
			this.lblStatRetries.EndInit();
			this.lblStatTimeouts.EndInit();
			this.txtStatLastErrorCode.EndInit();
			this.txtStatLastErrorText.EndInit();
			this.txtStatLastErrorClass.EndInit();
			this.lblStatLastErrorCode.EndInit();
			this.lblStatLastErrorClass.EndInit();
			this.lblStatLastErrorText.EndInit();
			this.lblStatLastError.EndInit();
			this.separator7.EndInit();
			this.lblStatStatus.EndInit();
			this.separator6.EndInit();
			this.separator5.EndInit();
			this.separator4.EndInit();
			this.txtStatSymbolsDemanded.EndInit();
			this.lblStatSymbolsDemanded.EndInit();
			this.txtStatBlockInitIndex.EndInit();
			this.lblStatBlockInitIndex.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
