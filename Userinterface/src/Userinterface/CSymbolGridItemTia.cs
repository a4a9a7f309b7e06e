/*
 * Holds one row of a symbol grid: a symbol's identity, its parent link, its name split into
 * levels, its data and HMI attributes, its settings for block generation and its status. The
 * constructor splits the full symbol name into components with a two-state character parser, so
 * that quoted parts are kept together. Most property setters store the value and then call
 * OnPropertyChanged with the property's own name. BlockStatus also clears the stored error details
 * and tooltip. Clone builds a copy through a private constructor and sets fields directly, copying
 * the two lists into new ones.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using JalveRia;

#endregion

namespace Userinterface
{
    /// <summary>
    /// Each instance is one grid row. Only the full name is parsed on construction; every other
    /// value is either a default or set later through the properties.
    /// </summary>
    public class CSymbolGridItemTia : CSymbolGridItemBase
    {
        // STATES of a block
        public enum EBlockStatus { Ok = 0, Warning = 1, Error = 2, Error_Fatal = 3, None = 10 }; 
        
        // IDs
        private int id;
        /// <summary>
        /// ID and ParentID are plain integers set by the constructor. Nothing in this class checks
        /// that they are unique or that they match each other.
        /// </summary>
        private int parentId;
        
        // symbol description
        private string fullSymbolName;
        /// <summary>
        /// After construction this equals the last element of symbolComponents. The setter can
        /// later change it without touching the list.
        /// </summary>
        private string lastLevelSymbolName;
        /// <summary>
        /// Holds one entry per '.'-separated level. An extra entry is added at each '[', so the
        /// list can be longer than the number of dots plus one.
        /// </summary>
        private List<string> symbolComponents;
        /// <summary>
        /// The constructor sets this to 0 and Clone copies it. No other code in this class writes
        /// it.
        /// </summary>
        private int noOfLevels;

        // Symbol information
        private int? dataBlockNumber;
        /// <summary>
        /// The constructor takes a plain int, so a new item always has a number. Only the setter
        /// can make it null.
        /// </summary>
        private string dataType;

        /// <summary>
        /// Nullable, so the value can be true, false or null. The constructor starts it at false.
        /// </summary>
        private bool? selected;

        /// <summary>
        /// Raw text for read/write access. It is not set in the public constructor, so it stays
        /// null until assigned.
        /// </summary>
        private string rw; // read/write
        private bool hmiVisible;
        private bool hmiAccessible;

        /// <summary>
        /// Starts as an empty string, set at the end of the constructor.
        /// </summary>
        private string flags;

        private string currentValue;
        
        /// <summary>
        /// Type of the tag in iFIX
        /// </summary>
        private string iFIXTagType;

        /// <summary>
        /// Both flags start false. Code outside this class sets them when it builds the tree.
        /// </summary>
        private bool isLeaf;
        private bool hasSelectedChilds;

        // status
        private UInt32 tiaHandle;
        /// <summary>
        /// Not set by the constructor, so it stays null until assigned.
        /// </summary>
        private string symbolComment;

        /// <summary>
        /// Starts at None (10), which is outside the range 0 to 3 used by the real states.
        /// </summary>
        private EBlockStatus blockStatus;

        /// <summary>
        /// Holds only the image reference. Clone shares the same Image object instead of copying
        /// it.
        /// </summary>
        private Image blockStatusIcon;
        private string statusToolTipText;
        
        // filter
        private bool generate;

        // Symbol generation (DIFF)

        /// <summary>
        /// Tag Name generation
        /// </summary>
        private string tagName;
        /// <summary>
        /// Keeps a previous tag name next to the current one. Its setter raises no change
        /// notification.
        /// </summary>
        private string tagName_old;

        /// <summary>
        /// Block Type
        /// </summary>
        private EBlockType blockType;
        /// <summary>
        /// Both the current and previous block type start as AI, so a new item shows no difference
        /// between them.
        /// </summary>
        private EBlockType blockType_old;

        /// <summary>
        /// String lengh for string datatype
        /// </summary>
        private int stringLength;

        /// <summary>
        /// I/O Address
        /// </summary>
        private string ioAddress;

        /// <summary>
        /// Scan Time
        /// </summary>
        private string scanTime;

        /// <summary>
        /// On Scan
        /// </summary>
        private bool onScan;

        /// <summary>
        /// Enable Output
        /// </summary>
        private bool enableOutput;

        /// <summary>
        /// Description field
        /// </summary>
        private string description;

        /// <summary>
        /// Selected only for block generation
        /// If selected and the block already exists
        /// In database, this flag indicates if the block will be 
        /// replaced or not
        /// </summary>
        private bool replaceOldBlock;

        /// <summary>
        /// Not set from the UI through a notifying setter. Its property raises no change
        /// notification.
        /// </summary>
        private bool blockExists;

        /// <summary>
        /// General Client Error
        /// </summary>
        private JalveRia.CClientError generalClientError;

        /// <summary>
        /// List of client errors occoured
        /// </summary>
        public List<JalveRia.CClientError> ClientErrors { get; set; } 

        #region construtchor
        /// <summary>
        /// A null fullSymbolName throws at ToCharArray. An empty name gives one empty component and
        /// an empty last-level name.
        /// </summary>
        public CSymbolGridItemTia(S7AClassLibrary.CS7ADrv driver, CFormMain parent, int id, int parentId, string fullSymbolName, string type, int dataBlockNumber)
            : base(driver, parent)
        {
            this.id = id;
            this.parentId = parentId;
            this.dataType = type;
            selected = false;
            // New items are on scan by default. enableOutput and generate keep their default of
            // false.
            this.onScan = true;

            this.dataBlockNumber = dataBlockNumber;
            this.fullSymbolName = fullSymbolName;
            // Set through the property, so OnPropertyChanged fires here with a length of 1. The
            // other fields are assigned directly and raise nothing.
            this.StringLength = 1;
            // New items have no block status until one is set.
            this.blockStatus = EBlockStatus.None;
            this.blockType = EBlockType.AI;
            this.blockType_old = EBlockType.AI;
            this.replaceOldBlock = false;
            this.blockExists = false;

            // split full symbol name in components and last level part
            EParseStates state = EParseStates.parseUntilEnd;
            // The parser walks each character once and builds the current part in symbolPart. The
            // state tracks whether the walk is inside double quotes.
            char[] arrSymbolComponents = fullSymbolName.ToCharArray();
            int symbolLength = arrSymbolComponents.Length;
            int i = 0;
            string symbolPart = string.Empty;
            this.noOfLevels = 0;
            this.symbolComponents = new List<string>();
            // When the name is empty the loop is skipped, and only the final Add below runs.
            if (arrSymbolComponents.Length > 0)
            {
                bool loop = true;
                while (loop)
                {
                    switch (state)
                    {
                        case EParseStates.parseUntilEnd:
                            // Outside quotes a '.' ends the current component, a '"' opens a
                            // quoted section, and a '[' records a component but keeps collecting.
                            switch (arrSymbolComponents[i])
                            {
                                // The dot itself is dropped. For "A.B", "A" is added here,
                                // symbolPart is reset, and "B" is added after the loop.
                                case '.':
                                    i++;
                                    this.symbolComponents.Add(symbolPart);
                                    symbolPart = string.Empty;
                                    break;
                                
                                // The quote character stays in the part. For "\"DB 1\".x" the
                                // components are "\"DB 1\"" and "x".
                                case '"':
                                    symbolPart += arrSymbolComponents[i++].ToString();
                                    state = EParseStates.parseUntilExcapeEnd;
                                    break;
                                
                                case '[':
                                    // Adds the text so far but does not reset it. For "A.B[3]" the
                                    // components become "A", "B" and "B[3]", and the last level is
                                    // "B[3]".
                                    this.symbolComponents.Add(symbolPart);
                                    symbolPart += arrSymbolComponents[i++].ToString();
                                    break;
                                
                                default:
                                    symbolPart += arrSymbolComponents[i++].ToString();
                                    break;
                            }
                            break;
                        
                        // Inside quotes a '.' is ordinary text, so a dotted name in quotes stays
                        // one component. A '[' still records a component, as it does outside
                        // quotes.
                        case EParseStates.parseUntilExcapeEnd:
                            switch (arrSymbolComponents[i])
                            {
                                case '"':
                                    symbolPart += arrSymbolComponents[i++].ToString();
                                    state = EParseStates.parseUntilEnd;
                                    break;
                                case '[':
                                    this.symbolComponents.Add(symbolPart);
                                    symbolPart += arrSymbolComponents[i++].ToString();
                                    break;
                                
                                default:
                                    symbolPart += arrSymbolComponents[i++].ToString();
                                    break;
                            }
                            break;
                    }

                    // Every branch advances i, so the loop ends after the last character. A name
                    // that ends with '.' leaves symbolPart empty.
                    if (i >= symbolLength)
                    {
                        loop = false;
                    }
                }
            }

            // Adds the remaining text as the final component, even when it is empty. For "A." this
            // gives "A" and "", and an empty last-level name.
            this.symbolComponents.Add(symbolPart);
            this.lastLevelSymbolName = symbolPart;


            // These start as empty strings rather than null, unlike rw, symbolComment and the
            // generation strings.
            this.flags = "";
            this.currentValue = "";
            this.iFIXTagType = "";
            this.isLeaf = false;
            this.hasSelectedChilds = false;
            this.tiaHandle = 0;
        }

        /// <summary>
        /// default constructer
        /// </summary>
        /// <param name="driver"></param>
        private CSymbolGridItemTia(S7AClassLibrary.CS7ADrv driver, CFormMain parent)
            : base(driver, parent)
        { }

        /// <summary>
        /// Used only to create dummy. It sets no fields, so symbolComponents stays null and
        /// blockStatus stays Ok (0), not None.
        /// </summary>
        private CSymbolGridItemTia()
        { }
        #endregion

        #region public properties

        /// <summary>
        /// Like most setters below, it stores the value and then calls OnPropertyChanged with the
        /// matching name.
        /// </summary>
        public int ID
        {
            get { return id; }
            set 
            {
                id = value;
                OnPropertyChanged("ID");
            }
        }

        public int ParentID
        {
            get { return parentId; }
            set { parentId = value;
            OnPropertyChanged("ParentID");
            }
        }

        public string FullSymbolName
        {
            get { return fullSymbolName; }
            set 
            {
                fullSymbolName = value;
                OnPropertyChanged("FullSymbolName");
            }
        }

        /// <summary>
        /// Returns the list itself, not a copy, so callers who change it change this item's
        /// components.
        /// </summary>
        public List<string> SymbolComponents
        {
            get { return symbolComponents; }
        }

        public string LastLevelSymbolName
        {
            get { return lastLevelSymbolName; }
            set 
            {
                lastLevelSymbolName = value; 
                OnPropertyChanged("LastLevelSymbolName");
            }
        }

        public string DataType
        {
            get { return dataType; }
            set 
            {
                dataType = value; 
                OnPropertyChanged("DataType");
            }
        }

        public int? DataBlockNumber
        {
            get { return dataBlockNumber; }
            set 
            {
                dataBlockNumber = value; 
                OnPropertyChanged("DataBlockNumber");
            }
        }

        public string RW
        {
            get { return rw; }
            set
            {
                rw = value;
                OnPropertyChanged("RW");
            }
        }

        public bool HMI_accessible
        {
            get { return hmiAccessible; }
            set
            {
                hmiAccessible = value;
                OnPropertyChanged("HMI_accessible");
            }
        }

        public bool HMI_visible
        {
            get { return hmiVisible; }
            set
            {
                hmiVisible = value;
                OnPropertyChanged("HMI_visible");
            }
        }

        /// <summary>
        /// Selected can be set to null, the third state, in addition to true and false.
        /// </summary>
        public bool? Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                OnPropertyChanged("Selected");
            }
        }


        public string Flags
        {
            get { return flags; }
            set 
            {
                flags = value; 
                OnPropertyChanged("Flags");
            }
        }

        public string CurrentValue
        {
            get { return currentValue; }
            set 
            {
                currentValue = value; 
                OnPropertyChanged("CurrentValue");
            }
        }

        public string IFIXTagType
        {
            get { return iFIXTagType; }
            set
            {
                iFIXTagType = value;
                OnPropertyChanged("IFIXTagType");
            }
        }

        public bool IsLeaf
        {
            get { return isLeaf; }
            set 
            {
                isLeaf = value;
                OnPropertyChanged("IsLeaf");
            }
        }

        public bool HasSelectedChilds
        {
            get { return hasSelectedChilds; }
            set 
            {
                hasSelectedChilds = value;
                OnPropertyChanged("HasSelectedChilds");
            }
        }

        /// <summary>
        /// Stays 0 from the constructor until a handle is assigned through this setter.
        /// </summary>
        public UInt32 TIAHandle
        {
            get { return tiaHandle; }
            set 
            {
                tiaHandle = value;
                OnPropertyChanged("TIAHandle");
            }
        }

        public string SymbolComment
        {
            get { return symbolComment; }
            set 
            {
                symbolComment = value; 
                OnPropertyChanged("SymbolComment");
            }
        }

        /// <summary>
        /// Any new status removes the earlier error details and tooltip text before the change is
        /// announced. Assign errors or a tooltip after setting the status, or they are lost.
        /// </summary>
        public EBlockStatus BlockStatus
        {
            get { return blockStatus; }
            set 
            {
                blockStatus = value;
                generalClientError = null;
                ClientErrors = null;
                // Clears the field directly, so no StatusToolTipText change is raised here.
                statusToolTipText = null;
                OnPropertyChanged("BlockStatus");
            }
        }

        public Image BlockStatusIcon
        {
            get { return blockStatusIcon; }
            set 
            {
                blockStatusIcon = value;
                OnPropertyChanged("BlockStatusIcon");
            }
        }

        public string StatusToolTipText
        {
            get { return statusToolTipText; }
            set 
            {
                statusToolTipText = value;
                OnPropertyChanged("StatusToolTipText");
            }
        }

        public bool Generate
        {
            get { return generate; }
            set 
            {
                generate = value; 
                OnPropertyChanged("Generate");
            }
        }
        
        public string TagName
        {
            get { return tagName; }
            set 
            {
                tagName = value; 
                OnPropertyChanged("TagName");
            }
        }

        /// <summary>
        /// Unlike TagName, this setter raises no change notification.
        /// </summary>
        public string TagName_old
        {
            get { return tagName_old; }
            set { tagName_old = value; }
        }


        public EBlockType BlockType
        {
            get { return blockType; }
            set 
            {
                blockType = value; 
                OnPropertyChanged("BlockType");
            }
        }

        /// <summary>
        /// Unlike BlockType, this setter raises no change notification.
        /// </summary>
        public EBlockType BlockType_old
        {
            get { return blockType_old; }
            set { blockType_old = value; }
        }

        /// <summary>
        /// The constructor sets this to 1.
        /// </summary>
        public int StringLength
        {
            get { return stringLength; }
            set
            {
                stringLength = value;
                OnPropertyChanged("StringLength");
            }
        }

        public string IOAddress
        {
            get { return ioAddress; }
            set
            {
                ioAddress = value;
                OnPropertyChanged("IOAddress");
            }
        }

        public string ScanTime
        {
            get { return scanTime; }
            set
            {
                scanTime = value;
                OnPropertyChanged("ScanTime");
            }
        }

        public bool OnScan
        {
            get { return onScan; }
            set
            {
                onScan = value;
                OnPropertyChanged("OnScan");
            }
        }

        public bool EnableOutput
        {
            get { return enableOutput; }
            set
            {
                enableOutput = value;
                OnPropertyChanged("EnableOutput");
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Starts false in the public constructor.
        /// </summary>
        public bool ReplaceOldBlock
        {
            get { return replaceOldBlock; }
            set
            {
                replaceOldBlock = value;
                OnPropertyChanged("ReplaceOldBlock");
            }
        }

        /// <summary>
        /// Plain setter with no change notification.
        /// </summary>
        public bool BlockExists
        {
            get { return blockExists; }
            set { blockExists = value; }
        }

        /// <summary>
        /// Plain setter with no change notification. It is cleared when BlockStatus is set.
        /// </summary>
        public JalveRia.CClientError GeneralClientError
        {
            get { return generalClientError; }
            set { generalClientError = value; }
        }


        #endregion

        #region public methods

        /// <summary>
        /// The object initializer writes fields directly, so the copy raises no change
        /// notifications. The two lists are new lists, but the CClientError elements and the status
        /// Image are the same objects as in the source.
        /// </summary>
        public override CSymbolGridItemBase Clone()
        {
            return new CSymbolGridItemTia(this.driver, this.parent)
            {
                id = this.id,
                parentId = this.parentId,
                fullSymbolName = this.fullSymbolName,
                lastLevelSymbolName = this.lastLevelSymbolName,
                symbolComponents = this.symbolComponents == null ? null : new List<string>(this.symbolComponents),
                noOfLevels = this.noOfLevels,
                generalClientError = this.generalClientError,
                ClientErrors = this.ClientErrors == null ? null : new List<JalveRia.CClientError>(this.ClientErrors),
                dataType = this.dataType,
                dataBlockNumber = this.dataBlockNumber,
                rw = this.rw,
                hmiAccessible = this.hmiAccessible,
                hmiVisible = this.hmiVisible,
                selected = this.selected,
                flags = this.flags,
                currentValue = this.currentValue,
                iFIXTagType = this.iFIXTagType,
                isLeaf = this.isLeaf,
                hasSelectedChilds = this.hasSelectedChilds,
                tiaHandle = this.tiaHandle,
                blockStatus = this.blockStatus,
                blockStatusIcon = this.blockStatusIcon,
                statusToolTipText = this.statusToolTipText,
                generate = this.generate,
                tagName = this.tagName,
                tagName_old = this.tagName_old,
                blockType = this.blockType,
                blockType_old = this.blockType_old,
                stringLength = this.stringLength,
                ioAddress = this.ioAddress,
                scanTime = this.scanTime,
                onScan = this.onScan,
                enableOutput = this.enableOutput,
                description = this.description,
                replaceOldBlock = this.replaceOldBlock,
                blockExists = this.blockExists,

                signalCond = this.signalCond,
                signalCondId = this.signalCondId,
                hardwareOption = this.hardwareOption,
                suppressCallOfPropertyChanged = this.suppressCallOfPropertyChanged,
                handle = this.handle,
                eguMin = this.eguMin,
                eguMax = this.eguMax,
                hwoParam1 = this.hwoParam1,
                hwoParam2 = this.hwoParam2,
                deadbandAbs = this.deadbandAbs
            };
        }

        /// <summary>
        /// A shared static instance made with the parameterless constructor, so every field keeps
        /// its default value.
        /// </summary>
        public static readonly CSymbolGridItemTia dummy = new CSymbolGridItemTia();

        #endregion

#region privater enum class
        /// <summary>
        /// Holds the two states of the name parser in the constructor: outside quotes and inside
        /// quotes.
        /// </summary>
        private enum EParseStates
        {
            parseUntilEnd = 0,
            parseUntilExcapeEnd = 1            
        }
#endregion
    }
}
