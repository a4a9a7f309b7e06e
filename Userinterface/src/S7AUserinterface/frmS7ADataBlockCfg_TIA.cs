using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using S7AClassLibrary;
using ICSUserinterface;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using BriraVan;
using ICSUserinterface.UserPermissions;
using ICSUdp;
using static Tapp.CTappDrvClass_TIA;
using CSymbol = S7AClassLibrary.CS7ADevice_TIA.CTiaSymbol;

namespace S7AUserinterface
{
	public partial class CS7AFormDataBlockCfg_TIA : ICSUserinterface.CICSFormDataBlockCfg_Polled
	{
		public delegate bool InsertAliasAtBGSHelper(CAliasListItem aliasItem, uint precAliasHandle, string symbolPath, out string drvErrorMessage);

		private delegate bool ObjectPropertyChangedHelper(object sender, ICSUserinterface.CServerObjectPropertyChangedEventArgs e);

		public delegate bool RemoveAliasFromBGSHelper(uint handle);

		public delegate bool UpdateAliasAtBGSHelper(CAliasListItem aliasItem, out string drvErrorMessage);
	}

	public class CSymbolWatchHeaderCellElement : GridHeaderCellElement
	{
		public RadButtonElement buttonWatch;
		public RadCheckBoxElement cbWatch;

		private bool suspendProcessingToggleStateChanged;

		public event EventHandler<EventArgs> WatchClick;
		public event EventHandler<EventArgs> WatchToggleStateChanged;

        private string cbLabelText;

		public CSymbolWatchHeaderCellElement(GridViewColumn col, GridRowElement row, string cbLabelText) : base(col, row)
        {
            cbWatch.Text = cbLabelText;
            TextAlignment = ContentAlignment.TopCenter;
		}

		protected override Type ThemeEffectiveType
		{
			get
			{
				// Lets this element take the plain header cell theme.
				return typeof(GridHeaderCellElement);
			}
		}

		public override bool IsCompatible(GridViewColumn data, object context)
		{
			bool bRet;

			// Only the header cell of the column named "CurrentValue" gets this element, so
			// renaming that column silently drops the watch checkbox.
			bRet = data.Name == "CurrentValue";
			bRet &= context is GridTableHeaderRowElement;
			bRet &= base.IsCompatible(data, context);
			return bRet;
		}

		public void SetCheckBoxEnableState(bool bEnabled)
		{
			cbWatch.Enabled = bEnabled;
			// Forcing Off here is not suppressed, so it stores Off in RowInfo.Tag and raises
			// WatchToggleStateChanged if the box was on.
			if (!bEnabled)
			{
				cbWatch.ToggleState = ToggleState.Off;
			}
		}

		public ToggleState GetCheckBoxState()
		{
			return cbWatch.ToggleState;
		}

		public void SetCheckBoxState(ToggleState state)
		{
			// The flag keeps a programmatic change from writing RowInfo.Tag or raising
			// WatchToggleStateChanged, so callers can mirror state without feedback loops.
			suspendProcessingToggleStateChanged = true;
			cbWatch.ToggleState = state;
			suspendProcessingToggleStateChanged = false;
		}

		public override void Attach(GridViewColumn data, object context)
		{
			base.Attach(data, context);
		}

		public override void Detach()
		{
			base.Detach();
		}

		protected override void CreateChildElements()
		{
			base.CreateChildElements();

			StackLayoutElement stack = new StackLayoutElement();
			stack.Margin = new System.Windows.Forms.Padding(10, 10, 20, 2);
			stack.StretchHorizontally = true;
			cbWatch = new RadCheckBoxElement();
			cbWatch.StretchHorizontally = false;
			cbWatch.ToggleStateChanged += cbWatch_ToggleStateChanged;
			stack.Children.Add(cbWatch);
			this.Children.Add(stack);
		}

		
		protected override void SetContentCore(object value)
		{
			// Header elements can be recycled, so the checkbox state lives in RowInfo.Tag and is
			// restored from there; the Tag must hold a ToggleState or the cast throws.
			if ((this.RowInfo != null) && (this.RowInfo.Tag != null))
			{
				cbWatch.ToggleState = (ToggleState)this.RowInfo.Tag;
			}
		}

		protected override void DisposeManagedResources()
		{
			// Unsubscribe before the base disposes the child elements.
			cbWatch.ToggleStateChanged -= cbWatch_ToggleStateChanged;
			base.DisposeManagedResources();
		}

		private struct PropertySaveStruct
		{
			public ToggleState ts;
			public bool es;
		};

		private void buttonWatch_Click(object sender, EventArgs e)
		{
			this.OnWatchClick(e);
		}

		private void cbWatch_ToggleStateChanged(object sender, EventArgs e)
		{
			if (!suspendProcessingToggleStateChanged)
			{
				// Assumes the event always carries StateChangedEventArgs; any other args type
				// makes se null and the next line throws.
				StateChangedEventArgs se = e as StateChangedEventArgs;
				RowInfo.Tag = se.ToggleState;
				this.OnWatchToggleStateChanged(e);
			}
		}

		private void OnWatchClick(EventArgs e)
		{
			if (WatchClick != null)
			{
				WatchClick(this, e);
			}
		}

		private void OnWatchToggleStateChanged(EventArgs e)
		{
			if (WatchToggleStateChanged != null)
			{
				WatchToggleStateChanged(this, e);
			}
		}
	}

	/// <summary>
	/// This new cell type definition is used for the watch "eyes" column in the configure screen.
	/// </summary>
	public class CSymbolWatchGridViewTextColumn : GridViewTextBoxColumn
    {
		public CSymbolWatchGridViewTextColumn(string fieldName) : base(fieldName)
		{
		}

		public override Type GetCellType(GridViewRowInfo row)
		{
			if (row is GridViewTableHeaderRowInfo)
			{
				return typeof(CSymbolWatchHeaderCellElement);
			}
			else 
				return base.GetCellType(row);
		}

	}

	/// <summary>
	/// Designed for the special situation where a grid and a treeview are tightly coupled and have
	/// the same size, and the grid (with hierarchy rows enabled) has as many rows as the treeview has when expanded.
	/// In this situation rows in both controls are expanded at the same time, for example, when scrolling up and down
	/// with the mouse wheel. The expansion causes unintended automatic vertical scrolling to maintain the display of the
	/// row with focus. This causes the scrollwheel-enabled upper and lower parts of the screen to scroll up and down down
	/// automatically, making it very difficult to scroll up and down with the mouse wheel. 
	/// 
	/// To avoid this and allow mouse wheel scrolling near the upper and lower edges of the grid, we disable the row focus
	/// when the mouse is scrolling. We've implemented this by creating a BaseGridBehavior subclass and overriding the 
	/// OnMouseWheel method.
	/// </summary>
	public class CMyGridBehavior : BaseGridBehavior
	{
		bool bRet;
		public override bool OnMouseWheel(MouseEventArgs e)
		{
			// Wheel events with negative coordinates are reported as unhandled and never reach the
			// base behaviour.
			if ((e.X >= 0) && (e.Y >=0))
			{
				bRet = base.OnMouseWheel(e);
			}
			else
			{
				bRet = false;
			}
			return bRet;
		}
	}

	public class CTiaSelectedSymbol
	{
		/// <summary>
		/// The JSON keys are part of the saved format, so renaming them breaks reading existing
		/// data.
		/// </summary>
		[JsonProperty("Symbol")]
		public string Symbol { get; set; }

		[JsonProperty("SelectState")]
		[JsonConverter(typeof(StringEnumConverter))]
		public ESelStates SelectState { get; set; }

		[JsonProperty("IsLeaf")]
		public bool IsLeaf { get; set; }

		[JsonProperty("SLO")]
		public CSymbolLoadObject SymbolLoadObject { get; set; }
	}

	public class CTiaSelectedSymbolList
    {
		public CTiaSelectedSymbolList()
        {
			this.SelectedSymbols = new List<CTiaSelectedSymbol>();
        }

		[JsonProperty("Symbols")]
		public List<CTiaSelectedSymbol> SelectedSymbols;
	}

	public class CTiaSelectedSymbols
    {
		public CTiaSelectedSymbols()
        {
			this.Symbols = new List<CTiaSelectedSymbol>();
        }

		[JsonProperty("Name")]
		public string Name { get; set; }

		/// <summary>
		/// Without JsonProperty this serialises under its own name, "Symbols".
		/// </summary>
		public List<CTiaSelectedSymbol> Symbols { get; set; }
	}

	public class CSymbolLoadObject
    {
		[JsonProperty("Hd")]
		public uint Handle { get; set; }

		[JsonProperty("DpO")]
		public string DisplayOption { get; set; }

		[JsonProperty("DpoDT")]
		public BriraVan.CICSDrv.EDataTypeNum_t DisplayOptionDataType { get; set; }
	}

	public class CSymRefs
    {
		private List<UInt32> refs;

		public CSymRefs()
        {
			this.refs = new List<uint>();
        }

		public UInt32 Id { get; set; }
		public String SymName { get; set; }

		/// <summary>
		/// Getter only, so the list is always non-null and is filled in place rather than replaced.
		/// </summary>
		public List<UInt32> Refs
		{
			get { return this.refs; }
		}
	}

	public class CSymsAtLevel
    {
		private List<CSymRefs> symRefs; 
		public CSymsAtLevel()
        {
			this.symRefs = new List<CSymRefs>(); 
        }

		public int Level { get; set; }

		public List<CSymRefs> SymRefs
        {
			get { return this.symRefs; }
        }
    }
}
