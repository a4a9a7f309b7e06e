/*
 * Symbolic TIA channel of the S7A driver. It holds the symbol source, connection type, connect
 * timeout, project file path, two project time stamps, a symbol filter with its flag, and a
 * demanded-symbols count. Only the symbol source setter raises a property change, so listeners
 * hear of that setting alone. Two static bidirectional tables translate between resource display
 * names and the connection type or symbol source.
 */
using BriraVan;
using S7AClassLibrary.Properties;
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7AChannel_TIA : BriraVan.CICSDrvChannelSymb
    {
        // Where the channel takes the symbols of its PLCs from.
        public enum ESymbolSourceTCPNum_t
        {
            /// <summary>
            /// Explicit numbers 0 to 2 keep a stored number mapped to the same source; PLC_Online,
            /// being 0, is the source of a new channel.
            /// </summary>
            PLC_Online = 0,
            S7A_ConfigFile = 1,
            TIA_ProjectFile = 2
        }

        [Category("Configuration")]
        public ESymbolSourceTCPNum_t TCPTIASymbolSourceNum
        {
            get { return symbolSourceNum; }
            // OnPropertyChanged runs after the field is written, so a handler already reads the
            // new source; setting the same value raises it as well.
            set { symbolSourceNum = value; OnPropertyChanged(); }
        }

        [Category("Configuration")]
        public EConnTypeTCPNum_t TCPTIAConnTypeNum
        {
            get { return connTypeNum; }
            set { connTypeNum = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "ConnectTimeout")]
        public int TCPTIATmo
        {
            get { return tmo; }
            set { tmo = value; }
        }

        [Category("Configuration")]
        public string TCPTIAProjectPath
        {
            get { return projectPath; }
            set { projectPath = value; }
        }

        // Time stamp of the TIA project file now and when its symbols were last taken over.
        [Category("Configuration")]
        public string TCPTIAProjectTSCurrent
        {
            get { return projectTSCurrent; }
            set { projectTSCurrent = value; }
        }

        /// <summary>
        /// Kept as plain text, like the current stamp; nothing here compares or parses the two.
        /// </summary>
        [Category("Configuration")]
        public string TCPTIAProjectTSSaved
        {
            get { return projectTSSaved; }
            set { projectTSSaved = value; }
        }

        [Category("Configuration")]
        public string TCPTIASymbolFilterExpr
        {
            get { return symbolFilterExpr; }
            set { symbolFilterExpr = value; }
        }

        /// <summary>
        /// Stored apart from the expression text; nothing in this class ties the flag to the
        /// expression.
        /// </summary>
        [Category("Configuration")]
        public bool TCPTIASymbolFilterExprVal
        {
            get { return symbolFilterExprVal; }
            set { symbolFilterExprVal = value; }
        }

        /// <summary>
        /// Marked IsOptional under Performance with the display name DemandedSymbols; the setter
        /// stores the count unchecked.
        /// </summary>
        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "DemandedSymbols", IsOptional = true)]
        public int DemandedSymbols
        {
            get { return demandedSymbols; }
            set { demandedSymbols = value; }
        }

        public override bool GetDeviceList()
        {
            return (drv as CS7ADrv).GetDeviceListOfChannel(this);
        }

        /// <summary>
        /// Name-to-type table for the TIA channel. Unlike the PG/PC table, its OT entry uses
        /// ConnTypeTCPNum_OT and its values are EConnTypeTCPNum_t members.
        /// </summary>
        public static readonly BriraVan.CBidirectionalDictionary<string, EConnTypeTCPNum_t> ConnTypeName2EnumDictionary = new BriraVan.CBidirectionalDictionary<string, EConnTypeTCPNum_t>()
        {
            { Strings.ConnTypeTCPNum_PG, EConnTypeTCPNum_t.PG },
            { Strings.ConnTypeTCPNum_OP, EConnTypeTCPNum_t.OP },
            { Strings.ConnTypeTCPNum_OT, EConnTypeTCPNum_t.OT }
        };

        /// <summary>
        /// One entry per source, so each ESymbolSourceTCPNum_t member has a display name that maps
        /// back to it.
        /// </summary>
        public static readonly BriraVan.CBidirectionalDictionary<string, ESymbolSourceTCPNum_t> SymbolSourceName2EnumDictionary = new BriraVan.CBidirectionalDictionary<string, ESymbolSourceTCPNum_t>()
        {
            { Strings.SymbolSourceTCPNum_PLC_Online, ESymbolSourceTCPNum_t.PLC_Online },
            { Strings.SymbolSourceTCPNum_S7A_ConfigFile, ESymbolSourceTCPNum_t.S7A_ConfigFile },
            { Strings.SymbolSourceTCPNum_TIA_ProjectFile, ESymbolSourceTCPNum_t.TIA_ProjectFile }
        };

        public CS7AChannel_TIA(CS7ADrv drvObject, int channelHandle) : base(drvObject, channelHandle) { }

        private ESymbolSourceTCPNum_t symbolSourceNum;
        private EConnTypeTCPNum_t connTypeNum;
        private int tmo;
        private string projectPath;
        private string projectTSCurrent;
        private string projectTSSaved;
        private string symbolFilterExpr;
        private bool symbolFilterExprVal;
        private int demandedSymbols;
    }
}
