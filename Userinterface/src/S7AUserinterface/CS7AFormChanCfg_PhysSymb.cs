/*
 * Adds a symbol section to the physical channel configuration form: a group box holding a
 * collapsible panel with a driver-symbol grid, plus a button that opens a symbol dialog. The
 * constructor that takes a parent registers the group box, panel and grid with the base class's
 * expander. The overridden properties give the base class the symbol group box, the button and the
 * column captions. Initialize lets the base class run first, then loads the channel's driver
 * object into the grid.
 */
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using BriraVan;
using ICSUserinterface;
using ICSErrorLogger;
using S7AUserinterface.Properties;


namespace S7AUserinterface
{
	public partial class CS7AFormChanCfg_PhysSymb : CICSFormChanCfg_Phys
	{
		public CS7AFormChanCfg_PhysSymb()
		{
			InitializeComponent();
		}

		public CS7AFormChanCfg_PhysSymb(CICSFormMain parent)
			: base(parent)
		{
			InitializeComponent();
			
			base.AddGroupBoxExpander(new CGroupBoxExpander(this.gbSymbols, this.collapsiblePanelSymbols, this.userControlDrvSymbols, true));
		}

		public override RadGroupBox SymbolGroupBox
		{
			get { return this.gbSymbols; }
		}
			
		public override RadButton SymbolDockWindowButton
		{
			get { return this.btnSymbolDocWindow; }
		}
			
		public override string SymbolTableSymbolColumnHeaderText
		{
			get { return S7AUserinterface.Properties.Strings.HeaderText_SymbolName; }
		}

		public override string SymbolTableAddressColumnHeaderText
		{
			get { return S7AUserinterface.Properties.Strings.HeaderText_PhysAddress; }
		}
			
		public override void Initialize(uint channelID, RadTreeNode objectTreeViewNode)
		{
			// Saves the current initialization flag so that finally can restore it after it is set
			// to true below, even when a step throws.
			this.ourStack.Push(initialization);  // Push: Store status_before
			try
			{
				base.Initialize(channelID, objectTreeViewNode);
			
				this.initialization = true;
				
				this.userControlDrvSymbols.Hide();
				this.userControlDrvSymbols.InitializeData(
											parent,
											channel.DrvObject,
											CUserControlDrvSymbols.EGridColumns.c_Phys_EditDrvObject_Mode,
											(channel as CICSDrvObjectBase),
											null);
			}
			catch(Exception exc)
			{
				// The exception is logged and not rethrown, so callers of Initialize never receive
				// it.
				CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
							      CErrorLogger.GetGenericError(true), 
							      exc, false, false);
			}
			finally
			{
				this.initialization = (Boolean)this.ourStack.Pop();  // Pop: Retrieve status_before
			}
		}
		
		public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
		{
			base.GetAllGroupBoxesOfForm(ref gbes);
			
			// Appends the symbol group box after the base class's boxes, so it is last in the
			// list.
			gbes.Add(this.gbSymbols);
		}

		private void btnSymbolDocWindow_Click(object sender, EventArgs e)
		{
			// The dialog title is the channel name followed by the channel-symbols suffix, and the
			// grid's current symbol table is passed along.
			parent.ShowDrvSymbolDialog(	this, 
									   			(channel as BriraVan.CICSDrvObjectBase).Name + ICSUserinterface.Properties.Strings.ChannelSymbols, 
									   		    channel.DrvObject, 
									   		    (channel as BriraVan.CICSDrvObjectBase), 
									   		    this.userControlDrvSymbols.SymbolTable);
		}
	}
}
