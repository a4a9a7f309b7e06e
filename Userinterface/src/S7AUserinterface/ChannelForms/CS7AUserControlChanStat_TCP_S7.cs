/*
 * Extends the inherited channel statistics panel with two extra fields for a TCP S7 channel: an
 * unsolicited count and a fragments-demanded count. The constructor builds the extra controls.
 * AddHelpControls links each field and its label to a help topic. ProcessStatisticsObject first
 * lets the base class fill its own fields, then fills the two new ones, but only for a
 * display-statistics-tab request.
 */
using BriraVan;
using EvraBex;
using ICSUserinterface;
using ICSUserinterface.ChannelForms;
using S7AClassLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace S7AUserinterface.ChannelForms
{
	public class CS7AUserControlChanStat_TCP_S7 : CUserControlChanStat_Phys
	{
		protected RadTextBox txtStatFragmentsDemanded;

		protected RadLabel lblStatFragmentsDemanded;

		private RadTextBox txtStatUnsolicited;

		private RadLabel lblStatUnsolicited;

		private IContainer components = null;

		public CS7AUserControlChanStat_TCP_S7()
		{
			this.InitializeComponent();
		}

		public override void AddHelpControls(string topicPostfix)
		{
			base.AddHelpControls(topicPostfix);
			// The help key is "Channel_Statistics_" plus the postfix, and each text box shares its
			// topic code with its label.
			CHelpHandler.AddHelpControls("Channel_Statistics_" + topicPostfix, new Dictionary<Control, string>
			{
				{
					this.txtStatUnsolicited,
					"S7_UNSOL"
				},
				{
					this.lblStatUnsolicited,
					"S7_UNSOL"
				},
				{
					this.txtStatFragmentsDemanded,
					"S7_FRAGMENTS"
				},
				{
					this.lblStatFragmentsDemanded,
					"S7_FRAGMENTS"
				}
			});
		}

		public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
		{
			base.ProcessStatisticsObject(icsDrvObject, requestType);
			if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.OnlineRequestType_DisplayStatTab)
			{
				// The object must be a CS7AChannel_TCP_S7: for any other type the as-cast gives
				// null and the property read throws NullReferenceException.
				this.txtStatUnsolicited.Text = ((CICSDrvChannelPolled)(icsDrvObject as CS7AChannel_TCP_S7)).UnsolCount.ToString();
				this.txtStatFragmentsDemanded.Text = (icsDrvObject as CS7AChannel_TCP_S7).FragmentsDemanded.ToString();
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
		/// Inherited controls are wrapped in BeginInit/EndInit along with the new ones. Each
		/// SetChildIndex(…, 0) pushes a control to the front, so the last one set ends up topmost.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlChanStat_TCP_S7));
			this.txtStatFragmentsDemanded = new Telerik.WinControls.UI.RadTextBox();
			this.lblStatFragmentsDemanded = new Telerik.WinControls.UI.RadLabel();
			this.txtStatUnsolicited = new Telerik.WinControls.UI.RadTextBox();
			this.lblStatUnsolicited = new Telerik.WinControls.UI.RadLabel();
			this.txtStatNoOfBytes.BeginInit();
			this.lblStatNoOfBytes.BeginInit();
			this.txtStatErrors.BeginInit();
			this.txtStatRetries.BeginInit();
			this.txtStatTimeouts.BeginInit();
			this.lblStatErrors.BeginInit();
			this.lblStatRetries.BeginInit();
			this.lblStatTimeouts.BeginInit();
			this.txtStatPendWriteReqCur.BeginInit();
			this.lblStatPendWriteReqMax.BeginInit();
			this.txtStatPendWriteReqMax.BeginInit();
			this.lblStatPendWriteReqCur.BeginInit();
			this.lblStatTelesPerSec.BeginInit();
			this.txtStatBytesPerSec.BeginInit();
			this.lblStatBytesPerSec.BeginInit();
			this.txtStatTelesPerSec.BeginInit();
			this.txtStatConnEstablished.BeginInit();
			this.txtStatNoOfBlocks.BeginInit();
			this.lblStatNoOfDevices.BeginInit();
			this.txtStatNoOfDevices.BeginInit();
			this.lblStatConnEstablished.BeginInit();
			this.lblStatNoOfBlocks.BeginInit();
			this.separator4.BeginInit();
			this.separator5.BeginInit();
			this.txtStatFragmentsDemanded.BeginInit();
			this.lblStatFragmentsDemanded.BeginInit();
			this.txtStatUnsolicited.BeginInit();
			this.lblStatUnsolicited.BeginInit();
			base.SuspendLayout();
			resources.ApplyResources(this.txtStatErrors, "txtStatErrors");
			resources.ApplyResources(this.txtStatRetries, "txtStatRetries");
			resources.ApplyResources(this.txtStatTimeouts, "txtStatTimeouts");
			resources.ApplyResources(this.lblStatErrors, "lblStatErrors");
			resources.ApplyResources(this.lblStatRetries, "lblStatRetries");
			resources.ApplyResources(this.lblStatTimeouts, "lblStatTimeouts");
			resources.ApplyResources(this.txtStatFragmentsDemanded, "txtStatFragmentsDemanded");
			this.txtStatFragmentsDemanded.Name = "txtStatFragmentsDemanded";
			resources.ApplyResources(this.lblStatFragmentsDemanded, "lblStatFragmentsDemanded");
			this.lblStatFragmentsDemanded.Name = "lblStatFragmentsDemanded";
			resources.ApplyResources(this.txtStatUnsolicited, "txtStatUnsolicited");
			this.txtStatUnsolicited.Name = "txtStatUnsolicited";
			this.txtStatUnsolicited.ReadOnly = true;
			resources.ApplyResources(this.lblStatUnsolicited, "lblStatUnsolicited");
			this.lblStatUnsolicited.Name = "lblStatUnsolicited";
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.txtStatFragmentsDemanded);
			base.Controls.Add(this.lblStatFragmentsDemanded);
			base.Controls.Add(this.txtStatUnsolicited);
			base.Controls.Add(this.lblStatUnsolicited);
			base.Name = "CS7AUserControlChanStat_TCP_S7";
			base.Controls.SetChildIndex(this.txtStatTelesPerSec, 0);
			base.Controls.SetChildIndex(this.lblStatBytesPerSec, 0);
			base.Controls.SetChildIndex(this.txtStatBytesPerSec, 0);
			base.Controls.SetChildIndex(this.lblStatTelesPerSec, 0);
			base.Controls.SetChildIndex(this.separator4, 0);
			base.Controls.SetChildIndex(this.lblStatNoOfBlocks, 0);
			base.Controls.SetChildIndex(this.lblStatNoOfBytes, 0);
			base.Controls.SetChildIndex(this.lblStatConnEstablished, 0);
			base.Controls.SetChildIndex(this.lblStatPendWriteReqCur, 0);
			base.Controls.SetChildIndex(this.txtStatPendWriteReqMax, 0);
			base.Controls.SetChildIndex(this.lblStatPendWriteReqMax, 0);
			base.Controls.SetChildIndex(this.txtStatNoOfDevices, 0);
			base.Controls.SetChildIndex(this.lblStatNoOfDevices, 0);
			base.Controls.SetChildIndex(this.txtStatPendWriteReqCur, 0);
			base.Controls.SetChildIndex(this.txtStatNoOfBytes, 0);
			base.Controls.SetChildIndex(this.txtStatNoOfBlocks, 0);
			base.Controls.SetChildIndex(this.txtStatConnEstablished, 0);
			base.Controls.SetChildIndex(this.separator5, 0);
			base.Controls.SetChildIndex(this.lblStatTimeouts, 0);
			base.Controls.SetChildIndex(this.lblStatRetries, 0);
			base.Controls.SetChildIndex(this.lblStatErrors, 0);
			base.Controls.SetChildIndex(this.txtStatTimeouts, 0);
			base.Controls.SetChildIndex(this.txtStatRetries, 0);
			base.Controls.SetChildIndex(this.txtStatErrors, 0);
			base.Controls.SetChildIndex(this.lblStatUnsolicited, 0);
			base.Controls.SetChildIndex(this.txtStatUnsolicited, 0);
			base.Controls.SetChildIndex(this.lblStatFragmentsDemanded, 0);
			base.Controls.SetChildIndex(this.txtStatFragmentsDemanded, 0);
			this.txtStatNoOfBytes.EndInit();
			this.lblStatNoOfBytes.EndInit();
			this.txtStatErrors.EndInit();
			this.txtStatRetries.EndInit();
			this.txtStatTimeouts.EndInit();
			this.lblStatErrors.EndInit();
			this.lblStatRetries.EndInit();
			this.lblStatTimeouts.EndInit();
			this.txtStatPendWriteReqCur.EndInit();
			this.lblStatPendWriteReqMax.EndInit();
			this.txtStatPendWriteReqMax.EndInit();
			this.lblStatPendWriteReqCur.EndInit();
			this.lblStatTelesPerSec.EndInit();
			this.txtStatBytesPerSec.EndInit();
			this.lblStatBytesPerSec.EndInit();
			this.txtStatTelesPerSec.EndInit();
			this.txtStatConnEstablished.EndInit();
			this.txtStatNoOfBlocks.EndInit();
			this.lblStatNoOfDevices.EndInit();
			this.txtStatNoOfDevices.EndInit();
			this.lblStatConnEstablished.EndInit();
			this.lblStatNoOfBlocks.EndInit();
			this.separator4.EndInit();
			this.separator5.EndInit();
			this.txtStatFragmentsDemanded.EndInit();
			this.lblStatFragmentsDemanded.EndInit();
			this.txtStatUnsolicited.EndInit();
			this.lblStatUnsolicited.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
