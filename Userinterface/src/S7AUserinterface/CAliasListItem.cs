/*
 * Models one editable row of an alias list: the alias handle, the name present in the PLC, a
 * proposed new name, a validity flag shown as an icon, and an error message. The Browsable,
 * ReadOnly and RadSortOrder attributes choose which properties appear as grid columns and in what
 * order. Setters for ValidityIcon, NameNew and DrvErrorMessage raise PropertyChanged so bound
 * cells refresh, and setting Valid swaps the icon, which also notifies. Clone copies only the two
 * names.
 */
using S7AUserinterface.AliasNameStuff;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    public class CAliasListItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared instance built by the parameterless constructor, so it has handle 0, an empty
        /// present name and the warning icon.
        /// </summary>
        public static readonly CAliasListItem dummy = new CAliasListItem();

        private bool valid;
        private Image validityIcon;
        private string namePresent;
        private string nameNew;
        private string drvErrorMessage;

        public CAliasListItem()
        {
            Handle = 0;
            NamePresent = String.Empty;

            // Assigning Valid here is what gives a new item a non-null icon (the warning icon).
            Valid = false;
        }

        /// <summary>
        /// Valid is not assigned here, so ValidityIcon stays null until a caller sets Valid.
        /// Assigning NameNew also clears DummyEntry.
        /// </summary>
        public CAliasListItem(uint handle, string namePresent, string nameNew)
        {
            Handle = handle;
            NamePresent = namePresent;
            NameNew = nameNew;
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler? PropertyChanged;
        #endregion INotifyPropertyChanged Members

        #region Property-List
        /// <summary>
        /// Handle of the associated alias
        /// </summary>
        [Browsable(false)]
        public uint Handle { get; set; }

        [Browsable(false)]
        public bool Valid
        {
            get
            {
                return valid;
            }
            set
            {
                valid = value;
                // Valid true shows the OK icon, false shows the warning icon; the icon setter then
                // raises the change for the grid.
                if (valid)
                    ValidityIcon = IconsAliasEditor.OK;
                else
                    ValidityIcon = IconsAliasEditor.Warning;
            }
        }

        [Browsable(true)]
        [RadSortOrder(0)]
        [ReadOnly(true)]
        public Image ValidityIcon
        {
            get
            {
                return validityIcon;
            }
            set
            {
                validityIcon = value;
                OnPropertyChanged("ValidityIcon");
            }
        }
        /// <summary>
        /// The name already present in the PLC
        /// </summary>
        [Browsable(true)]
        [RadSortOrder(1)]
        [ReadOnly(true)]
        public string NamePresent
        {
            get
            {
                return namePresent;
            }
            // No notification is raised here, so a bound grid does not refresh when only
            // NamePresent changes.
            set
            {
                namePresent = value;
            }
        }
        /// <summary>
        /// To be possibly changed if the currently present name shall be modified
        /// </summary>
        [Browsable(true)]
        [RadSortOrder(2)]
        public string NameNew
        {
            get
            {
                return nameNew;
            }
            set
            {
                nameNew = value;
                OnPropertyChanged("NameNew");
            }
        }

        [Browsable(false)]
        public bool Processed { get; set; }

        [Browsable(false)]
        public bool DummyEntry { get; set; }


        /// <summary>
        /// Contains a message, in case an error is reported which leads to the non-processing of this alias list item
        /// </summary>
        [Browsable(true)]
        [RadSortOrder(3)]
        [ReadOnly(true)]
        public string DrvErrorMessage
        {
            get
            {
                return drvErrorMessage;
            }
            set
            {
                drvErrorMessage = value;
                OnPropertyChanged("DrvErrorMessage");
            }
        }


        #endregion Property-List

        #region Helperroutines

        protected bool suppressCallOfPropertyChanged;

        /// <summary>
        /// Write-only switch; once set to true, events stay muted until it is set back to false.
        /// </summary>
        public bool SuppressCallOfPropertyChanged
        {
            set { suppressCallOfPropertyChanged = value; }
        }
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // Every setter that notifies clears DummyEntry, even while events are suppressed, so
            // DummyEntry = true must be set after any such assignment.
            DummyEntry = false;
            if (!suppressCallOfPropertyChanged)
            { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }

        }


        /// <summary>
        /// The copy gets handle 0 and, from the parameterless constructor, Valid false with the
        /// warning icon; Processed and DrvErrorMessage are not copied.
        /// </summary>
        public CAliasListItem Clone()
        {
            CAliasListItem retVal = new CAliasListItem()
            {
                Handle = 0,
                NamePresent = this.NamePresent,
                NameNew = this.NameNew
            };

            return retVal;
        }
        #endregion Helperroutines
    }
}
