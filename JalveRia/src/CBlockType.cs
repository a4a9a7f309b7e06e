/*
 * Holds a fixed table of block-type definitions and answers lookups against it. The static
 * constructor builds each CBlockType once, giving its field-name list, the TIA data types it
 * accepts and its feature flags. Callers can look a type up by its EBlockType value or name, or
 * ask which types accept a given TIA data type. Each CBlockType prepends a shared list of
 * additional field names to its own type-specific list. All lookups return the same shared objects
 * held in the static list rather than copies.
 */
using JalveRia.Properties;
using System.Collections.Generic;
using System.Linq;

namespace JalveRia
{
    public static class CBlockTypeCollection
    {
        /// <summary>
        /// Filled once by the static constructor and never changed afterwards by this class. Every
        /// lookup below scans it in insertion order.
        /// </summary>
        static System.Collections.Generic.List<CBlockType> blockTypes;

        /// <summary>
        /// Runs once, before the first use of any static member, so every lookup sees the full
        /// table of nine definitions.
        /// </summary>
        static CBlockTypeCollection()
        {
            blockTypes = new System.Collections.Generic.List<CBlockType>();

            // Each per-type list is handed to the CBlockType constructor and appended after the 42
            // shared names. DI's 12 names, for example, give it 54 AdditionalFields.
            System.Collections.Generic.List<string> DI_FIELDS = new System.Collections.Generic.List<string> { "A_NEXT", "A_IAM", "A_ISCAN", "A_INV", "A_OPENDESC", "A_CLOSEDESC", "A_IENAB", "A_PRI", "A_ALMCK", "A_EVENT",  "A_IALMSHLVENAB", "A_ALMSHELVEPOLICY" };
            System.Collections.Generic.List<string> DA_FIELDS = new System.Collections.Generic.List<string> { "A_NEXT", "A_IAM", "A_ISCAN", "A_INV", "A_OPENDESC", "A_CLOSEDESC", "A_IENAB", "A_PRI", "A_ALMCK", "A_CCALM", "A_CCMOD", "A_AACK", "A_ASUSP", "A_DELAY", "A_REALM", "A_CTK_PERSIST", "A_COMM_SURPRESS", "A_ALM_SUSPENDMODE", "A_IALMSHLVENAB", "A_ALMSHELVEPOLICY" };
            System.Collections.Generic.List<string> DO_FIELDS = new System.Collections.Generic.List<string> { "A_NEXT", "A_OPENDESC", "A_CLOSEDESC", "A_COLD", "A_INV", "A_EVENT", "A_IENAB", "A_WRITEONDIFF" };
            System.Collections.Generic.List<string> DR_FIELDS = new System.Collections.Generic.List<string> { "A_NUMS", "A_OUT", "A_INV", "A_OPENDESC", "A_CLOSEDESC", "A_EVENT" };
            System.Collections.Generic.List<string> TX_FIELDS = new System.Collections.Generic.List<string> { "A_ISCAN", "A_IAM", "A_IENAB", "A_EVENT", "A_IALMSHLVENAB", "A_ALMSHELVEPOLICY" };
            System.Collections.Generic.List<string> AI_FIELDS = new System.Collections.Generic.List<string> { "A_NEXT", "A_ISCAN", "A_SMOTH", "A_IOSC", "A_ELO", "A_EHI", "A_EGUDESC", "A_IAM", "A_IENAB", "A_LOLO", "A_LO", "A_HI", "A_HIHI", "A_ROC", "A_DBAND", "A_PRI", "A_SCALE_ENABLED", "A_SCALE_CLAMP", "A_SCALE_USEEGU", "A_SCALE_RAWLOW", "A_SCALE_RAWHIGH", "A_SCALE_LOW", "A_SCALE_HIGH", "A_IALMSHLVENAB", "A_ALMSHELVEPOLICY" };
            System.Collections.Generic.List<string> AO_FIELDS = new System.Collections.Generic.List<string> { "A_NEXT", "A_IOSC", "A_ELO", "A_EHI", "A_EGUDESC", "A_COLD", "A_EVENT", "A_ROUT", "A_LOLIM", "A_HILIM", "A_RATE", "A_IENAB", "A_SCALE_ENABLED", "A_SCALE_CLAMP", "A_SCALE_USEEGU", "A_SCALE_RAWLOW", "A_SCALE_RAWHIGH", "A_SCALE_LOW", "A_SCALE_HIGH" };
            System.Collections.Generic.List<string> AA_FIELDS = new System.Collections.Generic.List<string> { "A_NEXT", "A_ISCAN", "A_SMOTH", "A_IOSC", "A_ELO", "A_EHI", "A_DBAND", "A_EGUDESC", "A_IENAB", "A_IAM", "A_AACK", "A_ASUSP", "A_TRTAG", "A_OTPRI", "A_CCOTH", "A_MDEOT", "A_DTOTH", "A_RATOT", "A_HIHI", "A_HHPRI", "A_CCHH", "A_MDEHH", "A_DTHH", "A_RATHH", "A_LOLO", "A_LLPRI", "A_CCLL", "A_MDELL", "A_DTLL", "A_RATLL", "A_HI", "A_HIPRI", "A_CCHI", "A_MDEHI", "A_DTHI", "A_RATHI", "A_LO", "A_LOPRI", "A_CCLO", "A_MDELO", "A_DTLO", "A_RATLO", "A_ROC", "A_RCPRI", "A_CCROC", "A_MDERC", "A_DTROC", "A_RATRC", "A_DEV", "A_DVPRI", "A_CCDEV", "A_MDEDV", "A_DTDEV", "A_RATDV", "A_SCALE_ENABLED", "A_SCALE_CLAMP", "A_SCALE_USEEGU", "A_SCALE_RAWLOW", "A_SCALE_RAWHIGH", "A_SCALE_LOW", "A_SCALE_HIGH", "A_CTK_PERSIST", "A_COMM_SURPRESS", "A_ALM_SUSPENDMODE", "A_IALMSHLVENAB", "A_ALMSHELVEPOLICY" };
            System.Collections.Generic.List<string> AR_FIELDS = new System.Collections.Generic.List<string> { "A_NUMS", "A_IOSC", "A_ELO", "A_EHI", "A_EGUDESC", "A_OUT", "A_EVENT", "A_SCALE_ENABLED", "A_SCALE_CLAMP", "A_SCALE_USEEGU", "A_SCALE_RAWLOW", "A_SCALE_RAWHIGH", "A_SCALE_LOW", "A_SCALE_HIGH" };

            // Array order sets the order of GetBlockTypes results. It also fixes the default
            // inside each data-type group: among the four Bool types only DA is the default, among
            // the four numeric types only AI, and TX stands alone. TX is the only entry with
            // Allows_HwoSelection set.
            blockTypes.AddRange(new CBlockType[] {
                       new CBlockType(EBlockType.DI, DI_FIELDS, ETIA_DataType.S7_Bool)
                       { Has_ScanTime = true,
                          Has_EnableOutput = true,
                          Has_EGU = false,
                          Has_SigCond = false,
                          Has_HwoString = false,
                          Allows_HwoSelection = false },
                       new CBlockType(EBlockType.DA, DA_FIELDS, ETIA_DataType.S7_Bool)
                       { Is_DefaultType = true,
                          Has_ScanTime = true,
                          Has_EnableOutput = true,
                          Has_EGU = false,
                          Has_SigCond = false,
                          Has_HwoString = false,
                          Allows_HwoSelection = false },
                       new CBlockType(EBlockType.DO, DO_FIELDS, ETIA_DataType.S7_Bool)
                       { Has_ScanTime = false,
                          Has_EnableOutput = false,
                          Has_EGU = false,
                          Has_SigCond = false,
                          Has_HwoString = false,
                          Allows_HwoSelection = false },
                       new CBlockType(EBlockType.DR, DR_FIELDS, ETIA_DataType.S7_Bool)
                       { Has_ScanTime = false,
                          Has_EnableOutput = true,
                          Has_EGU = false,
                          Has_SigCond = false,
                          Has_HwoString = false,
                          Allows_HwoSelection = false },
                       new CBlockType(EBlockType.AI, AI_FIELDS, ETIA_DataType.S7_Byte, ETIA_DataType.S7_Char, ETIA_DataType.S7_Word, ETIA_DataType.S7_Int, ETIA_DataType.S7_DWord, ETIA_DataType.S7_DInt, ETIA_DataType.S7_Real)
                       { Is_DefaultType = true,
                          Has_ScanTime = true,
                          Has_EnableOutput = true,
                          Has_EGU = true,
                          Has_SigCond = true,
                          Has_HwoString = true,
                          Allows_HwoSelection = false },
                       new CBlockType(EBlockType.AO, AO_FIELDS, ETIA_DataType.S7_Byte, ETIA_DataType.S7_Char, ETIA_DataType.S7_Word, ETIA_DataType.S7_Int, ETIA_DataType.S7_DWord, ETIA_DataType.S7_DInt, ETIA_DataType.S7_Real)
                       { Has_ScanTime = false,
                          Has_EnableOutput = false,
                          Has_EGU = true,
                          Has_SigCond = true,
                          Has_HwoString = true,
                          Allows_HwoSelection = false },
                       new CBlockType(EBlockType.AA, AA_FIELDS, ETIA_DataType.S7_Byte, ETIA_DataType.S7_Char, ETIA_DataType.S7_Word, ETIA_DataType.S7_Int, ETIA_DataType.S7_DWord, ETIA_DataType.S7_DInt, ETIA_DataType.S7_Real)
                       { Has_ScanTime = true,
                          Has_EnableOutput = true,
                          Has_EGU = true,
                          Has_SigCond = true,
                          Has_HwoString = true,
                          Allows_HwoSelection = false },
                       new CBlockType(EBlockType.AR, AR_FIELDS, ETIA_DataType.S7_Byte, ETIA_DataType.S7_Char, ETIA_DataType.S7_Word, ETIA_DataType.S7_Int, ETIA_DataType.S7_DWord, ETIA_DataType.S7_DInt, ETIA_DataType.S7_Real)
                       { Has_ScanTime = false,
                          Has_EnableOutput = true,
                          Has_EGU = true,
                          Has_SigCond = true,
                          Has_HwoString = true,
                          Allows_HwoSelection = false },
                       new CBlockType(EBlockType.TX, TX_FIELDS, ETIA_DataType.S7_String, ETIA_DataType.S7_Time, ETIA_DataType.S7_Time_Of_Day, ETIA_DataType.S7_Date, ETIA_DataType.S7_Date_And_Time)
                       { Is_DefaultType = true,
                          Has_ScanTime = true,
                          Has_EnableOutput = false,
                          Has_EGU = false,
                          Has_SigCond = false,
                          Has_HwoString = true,
                          Allows_HwoSelection = true }});
        }

        /// <summary>
        /// Each EBlockType value appears once in the table, so this returns that single entry, or
        /// null for a value that is not in it.
        /// </summary>
        public static CBlockType GetBlockType(EBlockType blockType)
        {
            return blockTypes.FirstOrDefault(x => x.Type == blockType);
        }

        /// <summary>
        /// Enum.Parse runs inside the lambda, so an unknown or null name throws on the first
        /// element instead of returning null. The match is case-sensitive. For example, "AI"
        /// resolves to the AI entry.
        /// </summary>
        public static CBlockType GetBlockType(string blockType)
        {
            return blockTypes.FirstOrDefault(x => x.Type == (EBlockType)System.Enum.Parse(typeof(EBlockType), blockType));
        }

        /// <summary>
        /// Returns a new list on every call, but its elements are the shared entries. For S7_Bool
        /// it yields DI, DA, DO and DR in that order; an unmatched type yields an empty list.
        /// </summary>
        public static System.Collections.Generic.List<CBlockType> GetBlockTypes(ETIA_DataType tiaDataType)
        {
            return blockTypes.Where(x => x.TIA_DataTypes.Contains(tiaDataType)).ToList();
        }

        /// <summary>
        /// Unlike the string overload of GetBlockType, a name that cannot be parsed gives null
        /// rather than an exception. A parsed name with no matching entry gives an empty list, so
        /// callers must handle both results.
        /// </summary>
        public static System.Collections.Generic.List<CBlockType> GetBlockTypes(string tiaDataType)
        {
            ETIA_DataType tiaDataTypeEnum;

            if (System.Enum.TryParse(tiaDataType, out tiaDataTypeEnum))
                return blockTypes.Where(x => x.TIA_DataTypes.Contains(tiaDataTypeEnum)).ToList();
            else
                return null;
        }
    }

    /// <summary>
    /// Describes one block type: its enum value, the TIA data types it accepts, its feature flags
    /// and the field names it carries beyond the block's basics.
    /// </summary>
    public class CBlockType
    {
        /// <summary>
        /// The params array fixes which TIA data types map to this block type. Flags not set
        /// afterwards keep their default of false.
        /// </summary>
        public CBlockType(EBlockType type, System.Collections.Generic.List<string> copyFields, params ETIA_DataType[] tia_dataTypes)
        {
            Type = type;
            TIA_DataTypes = tia_dataTypes.ToList();
            // The same 42 names are rebuilt for every instance, so each instance owns its own
            // list.
            AdditionalFields = new System.Collections.Generic.List<string> { "A_IOHT", "A_ADI", "A_SA1", "A_SA2", "A_SA3", "A_AREA1", "A_AREA2", "A_AREA3", "A_AREA4", "A_AREA5", "A_AREA6", "A_AREA7", "A_AREA8", "A_AREA9", "A_AREA10", "A_AREA11", "A_AREA12", "A_AREA13", "A_AREA14", "A_AREA15", "A_ALMEXT1", "A_ALMEXT2", "A_ESIGTYPE", "A_ESIGCONT", "A_ESIGACK", "A_ESIGTRAP", "A_ESIGREQ_COMMENT", "A_PDR_UPDATERATE", "A_PDR_ACCESSTIME", "A_PDR_DEADBAND", "A_PDR_LATCHDATA", "A_PDR_DISABLEOUT", "A_PDR_ARRAYLENGTH", "A_HIST_DESC", "A_HIST_COLLECT", "A_HIST_INTERVAL", "A_HIST_OFFSET", "A_HIST_TIMERES", "A_HIST_COMPRESS", "A_HIST_DEADBAND", "A_HIST_COMPTYPE", "A_HIST_COMPTIME" };
            // Type-specific names go after the shared ones. Duplicate names are not checked for.
            AdditionalFields.AddRange(copyFields);
        }

        /// <summary>
        /// The boolean arguments run ScanTime, EnableOutput, SigCond, HwoString, EGU, which differs
        /// from the order of the properties, so positional calls must follow the parameter order.
        /// Is_DefaultType and Allows_HwoSelection are not set here and stay false.
        /// </summary>
        public CBlockType(EBlockType type, System.Collections.Generic.List<string> copyFields, bool has_ScanTime, bool has_EnableOutput, bool has_SigCond, bool has_HwoString, bool has_EGU, params ETIA_DataType[] tia_dataTypes)
            : this(type, copyFields, tia_dataTypes)
        {
            Type = type;
            Has_ScanTime = has_ScanTime;
            Has_EnableOutput = has_EnableOutput;
            Has_SigCond = has_SigCond;
            Has_HwoString = has_HwoString;
            Has_EGU = has_EGU;
        }

        public EBlockType Type { get; internal set; }
        public System.Collections.Generic.List<ETIA_DataType> TIA_DataTypes { get; internal set; }
        /// <summary>
        /// Marks the entry meant to be preselected among the types that share a data type.
        /// </summary>
        public bool Is_DefaultType { get; internal set; }
        public bool Has_ScanTime { get; internal set; }
        public bool Has_EnableOutput { get; internal set; }
        public bool Has_SigCond { get; internal set; }
        public bool Has_HwoString { get; internal set; }
        public bool Allows_HwoSelection { get; internal set; }
        public bool Has_EGU { get; internal set; }

        /// <summary>
        /// Unlike the flags, this has a public setter, so a change made by any caller affects the
        /// shared entry that every later lookup returns.
        /// </summary>
        public System.Collections.Generic.List<string> AdditionalFields { get; set; }
        
    }


}
