/*
 * Sets up the symbol grid of the TIA data block form. It first limits which grid properties are
 * written when the layout is saved as XML. It then links rows into a tree through their id fields,
 * rebuilds every bound column from scratch, and finally lays the visible columns out in header
 * groups. Each column is named from a CSymbolGridItemTia property via GetPropertyName, and the
 * group step looks columns up by those same names, so all columns must exist before the groups are
 * built. The block generation columns, their group and blockGenColumnGroup only come into being
 * when iFIXBlockGenEnabled is true.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
	public partial class CS7AFormDataBlockCfg_TIA : ICSUserinterface.CICSFormDataBlockCfg_Polled
	{
		/// <summary>
		/// Builds columns, the parent/child relation and the column group view on gridView. Because
		/// the columns are cleared and the relation is guarded, the method can be run again on the
		/// same grid without leaving duplicate columns or a second relation.
		/// </summary>
		private void InitializeGridView()
		{
			// With the original visibility disregarded, only the metadata entries added below
			// decide what XML layout serialization writes. Clearing the list first removes any
			// entries left over from an earlier setup.
			gridView.XmlSerializationInfo.DisregardOriginalSerializationVisibility = true;
			gridView.XmlSerializationInfo.SerializationMetadata.Clear();

			// To serialize the GridViewDefinition (2)
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(RadGridView), "Name", DesignerSerializationVisibilityAttribute.Visible);
			// Content visibility makes the serializer descend into the master template and its
			// column collection instead of writing them as single values. The column-level entries
			// that follow then pick which column settings are stored.
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(RadGridView), "MasterTemplate", DesignerSerializationVisibilityAttribute.Content);
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewTemplate), "Columns", DesignerSerializationVisibilityAttribute.Content);
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "Name", DesignerSerializationVisibilityAttribute.Visible);
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "FieldName", DesignerSerializationVisibilityAttribute.Visible);
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "HeaderText", DesignerSerializationVisibilityAttribute.Visible);
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "HeaderTextAlignment", DesignerSerializationVisibilityAttribute.Visible);
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "Width", DesignerSerializationVisibilityAttribute.Visible);
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "MinWidth", DesignerSerializationVisibilityAttribute.Visible);
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "MaxWidth", DesignerSerializationVisibilityAttribute.Visible);
			// The property name is registered exactly as written here, in lower case.
			gridView.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "readOnly", DesignerSerializationVisibilityAttribute.Visible);

			// Without this, the grid could add its own columns for every bound property next to
			// the ones defined below.
			gridView.AutoGenerateColumns = false;
			// In Fill mode the grid stretches columns across the available width. Columns whose
			// MinWidth equals MaxWidth keep that fixed size, and the others share the remaining
			// space within their bounds.
			gridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

			// The relation is added only on the first call. A second self-reference on the same
			// template would duplicate the hierarchy.
			if (gridView.Relations.Count == 0)
			{
				// Self-reference on the master template turns the flat row list into a tree. A row
				// whose BgsParentId equals another row's BgsId is shown as that row's child. It
				// relies on the hidden BgsId and BgsParentId columns added below.
				gridView.Relations.AddSelfReference(gridView.MasterTemplate, gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BgsId), gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BgsParentId));
			}

			// Removes columns from any earlier call so the Add calls below start on an empty
			// collection.
			gridView.MasterTemplate.Columns.Clear();

			gridView.ShowRowHeaderColumn = false;

			// Caps the height of the filter row, which only the symbol column uses for filtering.
			gridView.MasterView.TableFilteringRow.MaxHeight = GRIDVIEW_FILTER_ROW_HEIGHT;

			// The id columns are hidden but still bound, so the tree relation and code that reads
			// row cells can reach these values without showing them.
			GridViewDecimalColumn hiddenGridIDColumn = new GridViewDecimalColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BgsId));
			hiddenGridIDColumn.IsVisible = false;
			gridView.Columns.Add(hiddenGridIDColumn);

			GridViewDecimalColumn hiddenparentGridIDColumn = new GridViewDecimalColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BgsParentId));
			hiddenparentGridIDColumn.IsVisible = false;
			gridView.Columns.Add(hiddenparentGridIDColumn);

			GridViewDecimalColumn hiddenPropertyTreeIdColumn = new GridViewDecimalColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.PtId));
			hiddenPropertyTreeIdColumn.IsVisible = false;
			gridView.Columns.Add(hiddenPropertyTreeIdColumn);

			GridViewDecimalColumn hiddenParentPropertyTreeIdColumn = new GridViewDecimalColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.PtParentID));
			hiddenParentPropertyTreeIdColumn.IsVisible = false;
			gridView.Columns.Add(hiddenParentPropertyTreeIdColumn);

			// The full symbol path stays hidden while the visible symbol column shows only the
			// last level; the tree indentation supplies the rest of the path.
			GridViewTextBoxColumn hiddenFullSymbolNameColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.FullSymbolName));
			hiddenFullSymbolNameColumn.IsVisible = false;
			gridView.Columns.Add(hiddenFullSymbolNameColumn);

			// The single-string constructor binds the column to this property, and the group
			// lookups further down find the column by the same property name.
			GridViewTextBoxColumn LastLevelSymbolNameColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName));
			LastLevelSymbolNameColumn.ReadOnly = true;
			LastLevelSymbolNameColumn.HeaderText = Properties.Strings.HeaderText_Symbol;
			LastLevelSymbolNameColumn.MinWidth = 200;
			LastLevelSymbolNameColumn.Width = 400;
			LastLevelSymbolNameColumn.AllowFiltering = true;
			// Filtering waits 500 ms after the last keystroke in the filter cell before it is
			// applied, so typing a name does not refilter on every character.
			LastLevelSymbolNameColumn.AutoFilterDelay = 500;
			gridView.Columns.Add(LastLevelSymbolNameColumn);

			GridViewTextBoxColumn DataTypeColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataType));
			DataTypeColumn.ReadOnly = true;
			DataTypeColumn.HeaderText = Properties.Strings.HeaderText_TIADataType;
			DataTypeColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			DataTypeColumn.MinWidth = 80;
			DataTypeColumn.Width = 100;
			DataTypeColumn.AllowFiltering = false;
			gridView.Columns.Add(DataTypeColumn);

			GridViewDecimalColumn DataBlockNumberColumn = new GridViewDecimalColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataBlockNumber));
			DataBlockNumberColumn.ReadOnly = true;
			DataBlockNumberColumn.HeaderText = Properties.Strings.HeaderText_DB;
			DataBlockNumberColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// Setting MaxWidth and MinWidth to the same value fixes the column's width while Fill
			// mode resizes the others.
			DataBlockNumberColumn.MaxWidth = GRIDVIEW_GROUP_HEIGHT;
			DataBlockNumberColumn.MinWidth = GRIDVIEW_GROUP_HEIGHT;
			DataBlockNumberColumn.AllowFiltering = false;
			DataBlockNumberColumn.TextAlignment = ContentAlignment.MiddleRight;
			gridView.Columns.Add(DataBlockNumberColumn);

			GridViewTextBoxColumn RWColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW));
			RWColumn.ReadOnly = true;
			RWColumn.HeaderText = Properties.Strings.HeaderText_Access;
			RWColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// Sizes the column to its localized header text plus 12 pixels of padding. For
			// example, a header measuring 40 px gives a fixed 52 px column, so the width follows
			// the language of the header string.
			RWColumn.MaxWidth = TextRenderer.MeasureText(RWColumn.HeaderText, gridView.Font).Width + 0 + 12;
			RWColumn.MinWidth = TextRenderer.MeasureText(RWColumn.HeaderText, gridView.Font).Width + 0 + 12;
			RWColumn.AllowFiltering = false;
			RWColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			gridView.Columns.Add(RWColumn);

			GridViewCheckBoxColumn HMI_accessibleColumn = new GridViewCheckBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_accessible));
			HMI_accessibleColumn.ReadOnly = true;
			HMI_accessibleColumn.HeaderText = Properties.Strings.HeaderText_HMIAccess;
			HMI_accessibleColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// Wrapping lets the header text break onto several lines within the fixed 59 px width.
			HMI_accessibleColumn.WrapText = true;
			HMI_accessibleColumn.MaxWidth = 59;
			HMI_accessibleColumn.MinWidth = 59;
			HMI_accessibleColumn.AllowFiltering = false;
			gridView.Columns.Add(HMI_accessibleColumn);

			GridViewCheckBoxColumn HMI_visibleColumn = new GridViewCheckBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_visible));
			HMI_visibleColumn.ReadOnly = true;
			HMI_visibleColumn.HeaderText = Properties.Strings.HeaderText_HMIVisible;
			HMI_visibleColumn.WrapText = true;
			HMI_visibleColumn.MaxWidth = 57;
			HMI_visibleColumn.MinWidth = 57;
			// The column is created hidden, yet it is still placed in the general properties group
			// below, so that lookup must find it.
			HMI_visibleColumn.IsVisible = false;
			gridView.Columns.Add(HMI_visibleColumn);

			GridViewCheckBoxColumn SelectedForPollingColumn = new GridViewCheckBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected));
			SelectedForPollingColumn.HeaderText = Properties.Strings.HeaderText_Selected;
			SelectedForPollingColumn.MaxWidth = 57;
			SelectedForPollingColumn.MinWidth = 57;
			// OnValueChange commits the check box value as soon as it is clicked rather than when
			// the cell is left, so the bound Selected property updates at once.
			SelectedForPollingColumn.EditMode = EditMode.OnValueChange;
			// Three-state lets the check box show and hold an indeterminate value in addition to
			// checked and unchecked.
			SelectedForPollingColumn.ThreeState = true;
			SelectedForPollingColumn.AllowFiltering = false;
			gridView.Columns.Add(SelectedForPollingColumn);

			// Unlike the other columns, this one is built with the empty constructor and only its
			// FieldName is set. The pinned group below still finds it by the HasAliasIcon property
			// name.
			GridViewImageColumn HasAliasColumn = new GridViewImageColumn();
			HasAliasColumn.FieldName = gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HasAliasIcon);
			HasAliasColumn.HeaderText = Properties.Strings.HeaderText_HasAlias;
			HasAliasColumn.HeaderTextAlignment = ContentAlignment.MiddleCenter;
			HasAliasColumn.Width = 60;
			HasAliasColumn.AllowFiltering = false;
			gridView.Columns.Add(HasAliasColumn);

			GridViewTextBoxColumn CurrentValueColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue));
			CurrentValueColumn.TextAlignment = ContentAlignment.MiddleRight;
			// This is the one column in the base set that allows edits. All other base columns
			// apart from Selected are read-only.
			CurrentValueColumn.ReadOnly = false;
			// The header is left empty because the group created for this column already shows the
			// current value caption.
			CurrentValueColumn.HeaderText = "";
			CurrentValueColumn.MaxWidth = 133;
			CurrentValueColumn.MinWidth = 133;
			CurrentValueColumn.AllowFiltering = false;
			gridView.Columns.Add(CurrentValueColumn);

			GridViewTextBoxColumn SymbolCommentColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.SymbolComment));
			SymbolCommentColumn.TextAlignment = ContentAlignment.MiddleLeft;
			SymbolCommentColumn.ReadOnly = true;
			SymbolCommentColumn.HeaderText = Properties.Strings.HeaderText_GridView_SymbolComment;
			SymbolCommentColumn.MinWidth = 150;
			SymbolCommentColumn.AllowFiltering = false;
			gridView.Columns.Add(SymbolCommentColumn);

			// Every column in this block and its matching group at index 3 exist only when block
			// generation is enabled. Code that reads these columns has to respect the same flag.
			if (iFIXBlockGenEnabled)
			{
				// The status icon column sits first in the block generation group, ahead of the
				// Generate check box.
				GridViewImageColumn blockStatusColumn = new GridViewImageColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockStatusIcon));
				blockStatusColumn.HeaderText = Properties.Strings.HeaderText_Status;
				blockStatusColumn.MaxWidth = 50;
				blockStatusColumn.MinWidth = 50;
				gridView.Columns.Add(blockStatusColumn);

				// Automatische Generierung des iFIX-Prozessblocks
				GridViewCheckBoxColumn generateableBlockColumn = new GridViewCheckBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Generate));
				generateableBlockColumn.HeaderText = Properties.Strings.HeaderText_Generate;
				generateableBlockColumn.MaxWidth = GRIDVIEW_GROUP_HEIGHT;
				generateableBlockColumn.MinWidth = GRIDVIEW_GROUP_HEIGHT;
				gridView.Columns.Add(generateableBlockColumn);

				// No item source is given here, so the choices shown in this combo column have to
				// be supplied elsewhere.
				GridViewComboBoxColumn IFixBlockTypeColumn = new GridViewComboBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixBlockType));
				IFixBlockTypeColumn.HeaderText = Properties.Strings.HeaderText_BlockType;
				IFixBlockTypeColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				IFixBlockTypeColumn.MaxWidth = 60;
				IFixBlockTypeColumn.MinWidth = 60;
				gridView.Columns.Add(IFixBlockTypeColumn);

				GridViewTextBoxColumn IFixBlockNameColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixTagName));
				IFixBlockNameColumn.HeaderText = Properties.Strings.EDA_ErrorList_HeaderText_TagName;
				IFixBlockNameColumn.HeaderTextAlignment = (System.Drawing.ContentAlignment.MiddleCenter);
				IFixBlockNameColumn.MinWidth = 100;
				// In Fill mode this width of 500 gives the tag name column a large share of the
				// free space, with 100 as its lower bound.
				IFixBlockNameColumn.Width = 500;
				gridView.Columns.Add(IFixBlockNameColumn);

				GridViewTextBoxColumn IFixDescriptionColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixDescription));
				IFixDescriptionColumn.HeaderText = Properties.Strings.HeaderText_Description;
				IFixDescriptionColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				IFixDescriptionColumn.MinWidth = 75;
				IFixDescriptionColumn.MaxWidth = 200;
				gridView.Columns.Add(IFixDescriptionColumn);

				GridViewTextBoxColumn IFixIOAddressColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixIOAddress));
				IFixIOAddressColumn.HeaderText = Properties.Strings.HeaderText_IOAddress;
				IFixIOAddressColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				IFixIOAddressColumn.MinWidth = 70;
				gridView.Columns.Add(IFixIOAddressColumn);

				GridViewTextBoxColumn IFixScantimeColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixScanTime));
				IFixScantimeColumn.HeaderText = Properties.Strings.HeaderText_ScanTime;
				IFixScantimeColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				IFixScantimeColumn.MaxWidth = 55;
				IFixScantimeColumn.MinWidth = 55;
				gridView.Columns.Add(IFixScantimeColumn);

				GridViewCheckBoxColumn IFixOnScanStateColumn = new GridViewCheckBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixOnScanState));
				IFixOnScanStateColumn.HeaderText = Properties.Strings.HeaderText_OnScan;
				IFixOnScanStateColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				IFixOnScanStateColumn.MaxWidth = 45;
				IFixOnScanStateColumn.MinWidth = 45;
				gridView.Columns.Add(IFixOnScanStateColumn);

				GridViewCheckBoxColumn IFixEnableOutputColumn = new GridViewCheckBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixEnableOutput));
				IFixEnableOutputColumn.HeaderText = Properties.Strings.HeaderText_EnableOutput;
				IFixEnableOutputColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				IFixEnableOutputColumn.MaxWidth = 50;
				IFixEnableOutputColumn.MinWidth = 50;
				gridView.Columns.Add(IFixEnableOutputColumn);

				GridViewComboBoxColumn IFixSignalCondColumn = new GridViewComboBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixSignalCond));
				// The combo column is typed as string so values are handled as text whatever the
				// bound property returns.
				IFixSignalCondColumn.DataType = typeof(string);
				IFixSignalCondColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				IFixSignalCondColumn.HeaderText = Properties.Strings.HeaderText_SignalCond;
				IFixSignalCondColumn.MinWidth = 75;
				IFixSignalCondColumn.MaxWidth = 200;
				gridView.Columns.Add(IFixSignalCondColumn);

				GridViewComboBoxColumn IFixHardwareOptionColumn = new GridViewComboBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixHardwareOption));
				IFixHardwareOptionColumn.DataType = typeof(string);
				IFixHardwareOptionColumn.HeaderText = Properties.Strings.HeaderText_HwoString;
				IFixHardwareOptionColumn.MinWidth = 75;
				IFixHardwareOptionColumn.MaxWidth = 75;
				gridView.Columns.Add(IFixHardwareOptionColumn);

				GridViewTextBoxColumn IFixEguMinColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixEguMin));
				// Right alignment lines up the numeric engineering unit limits in both the min and
				// max columns.
				IFixEguMinColumn.TextAlignment = ContentAlignment.MiddleRight;
				IFixEguMinColumn.HeaderText = Properties.Strings.HeaderText_EGUMin;
				IFixEguMinColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				IFixEguMinColumn.MaxWidth = 60;
				IFixEguMinColumn.MinWidth = 60;
				gridView.Columns.Add(IFixEguMinColumn);

				GridViewTextBoxColumn IFixEguMaxColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixEguMax));
				IFixEguMaxColumn.TextAlignment = ContentAlignment.MiddleRight;
				IFixEguMaxColumn.HeaderText = Properties.Strings.HeaderText_EGUMax;
				IFixEguMaxColumn.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				IFixEguMaxColumn.MaxWidth = 60;
				IFixEguMaxColumn.MinWidth = 60;
				gridView.Columns.Add(IFixEguMaxColumn);
			}

			// The column group view replaces the plain header. Columns are reached by the same
			// property names they were created with, so a renamed property moves both the binding
			// and the lookup together.
			ColumnGroupsViewDefinition columnGroups = new ColumnGroupsViewDefinition();
			// Group 0 has no caption and holds the symbol, Selected and alias columns. Groups are
			// addressed by index afterwards, so their order of addition must not change.
			columnGroups.ColumnGroups.Add(new GridViewColumnGroup());
			columnGroups.ColumnGroups[0].Rows.Add(new GridViewColumnGroupRow());
			columnGroups.ColumnGroups[0].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName)].Name);
			columnGroups.ColumnGroups[0].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected)].Name);
			columnGroups.ColumnGroups[0].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HasAliasIcon)].Name);
			// Pinning keeps the symbol name, selection and alias columns in view while the other
			// groups scroll horizontally.
			columnGroups.ColumnGroups[0].IsPinned = true;

			columnGroups.ColumnGroups.Add(new GridViewColumnGroup(Properties.Strings.HeaderText_GeneralProperties));
			columnGroups.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());
			// The row's minimum height is set from the same constant that fixes several column
			// widths, so these header rows get a uniform height.
			columnGroups.ColumnGroups[1].Rows[0].MinHeight = GRIDVIEW_GROUP_HEIGHT;
			columnGroups.ColumnGroups[1].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.SymbolComment)].Name);
			columnGroups.ColumnGroups[1].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataType)].Name);
			columnGroups.ColumnGroups[1].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataBlockNumber)].Name);
			columnGroups.ColumnGroups[1].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW)].Name);
			columnGroups.ColumnGroups[1].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_accessible)].Name);
			// HMI_visible is listed here even though its column is hidden, so the group keeps a
			// slot for it.
			columnGroups.ColumnGroups[1].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_visible)].Name);

			// Group 2 holds only the current value column, which is why that column's own header
			// text is empty.
			columnGroups.ColumnGroups.Add(new GridViewColumnGroup(Properties.Strings.HeaderText_CurrentValue));
			columnGroups.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());
			columnGroups.ColumnGroups[2].Rows[0].MinHeight = GRIDVIEW_GROUP_HEIGHT;
			columnGroups.ColumnGroups[2].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)].Name);

			if (iFIXBlockGenEnabled)
			{
				// The group is kept in blockGenColumnGroup so it can be reached after setup. It is
				// the fourth group added, which is why the rows below use index 3.
				blockGenColumnGroup = new GridViewColumnGroup(Properties.Strings.HeaderText_IFixAutoGenProperties);
				columnGroups.ColumnGroups.Add(blockGenColumnGroup);
				columnGroups.ColumnGroups[3].Rows.Add(new GridViewColumnGroupRow());
				columnGroups.ColumnGroups[3].Rows[0].MinHeight = GRIDVIEW_GROUP_HEIGHT;
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockStatusIcon)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Generate)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixBlockType)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixTagName)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixDescription)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixIOAddress)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixScanTime)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixOnScanState)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixEnableOutput)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixSignalCond)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixHardwareOption)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixEguMin)].Name);
				columnGroups.ColumnGroups[3].Rows[0].ColumnNames.Add(gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixEguMax)].Name);
			}

			// Assigned last, after every column and group exists. The view definition resolves its
			// column names against the grid's columns when it is applied.
			gridView.ViewDefinition = columnGroups;
		}
	}
}
