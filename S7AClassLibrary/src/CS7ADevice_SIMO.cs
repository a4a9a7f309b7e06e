using BriraVan;
using System;
using System.ComponentModel;

namespace S7AClassLibrary
{
    /// <summary>
    /// Symbolic device that reads its symbols from a SIMO project file. Both constructors turn
    /// redundancy off, matching HasBackupParams returning false.
    /// </summary>
    public class CS7ADevice_SIMO : CICSDrvDeviceSymb
    {
        public enum ESymbolFilter_t
        {
            NONE,
            BLOCKS
        };

        /// <summary>
        /// Branch or leaf information.
        /// </summary>
        public enum EBranchOrLeaf_t
        {
            /// <summary>
            /// Values start at 1, so 0 in symbolBranchOrLeaf matches neither branch nor leaf.
            /// </summary>
            BRANCH = 0x00000001,
            LEAF = 0x00000002
        }

        // Primary SIMO connection members
        private string primaryIPAddr;
        private string primarySrcIPAddr;
        private int primaryPort;

        // Configuration of SIMO device
        private string simoProjectFilePath;   // SIMO project file path

        public CS7ADevice_SIMO(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        {
            // This is set after the base constructor, so it overrides whatever the base set.
            RedundancySupported = false;
        }

        /// <summary>
        /// This takes any CICSDrvDevice, not only a SIMO device, so it must not rely on
        /// SIMO-specific state from the source.
        /// </summary>
        public CS7ADevice_SIMO(CICSDrvDevice device) : base(device)
        {
            RedundancySupported = false;
        }


        [Category("Internal")]
        public override bool HasBackupParams
        {
            get { return false; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public string PrimaryIPAddr
        {
            get { return primaryIPAddr; }
            set { primaryIPAddr = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SourceIpAddress", IsVariable = false)]
        public string PrimarySrcIPAddr
        {
            get { return primarySrcIPAddr; }
            set { primarySrcIPAddr = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "TcpPortNumber", IsVariable = false)]
        public int PrimaryPortNum
        {
            get { return primaryPort; }
            set { primaryPort = value; }
        }

        /// <summary>
        /// This is shown to the OPC UA server as the STI file path.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "StiFilePath", IsVariable = false)]
        public string SIMOProjectFilePath
        {
            get { return simoProjectFilePath; }
            set { simoProjectFilePath = value; }
        }

        // Device symbols

        /// <summary>
        /// Method for retrieving the symbols supported by a SIMO Channel device. This method is only supported
        /// for devices of a SIMO Channel.
        /// </summary>
        /// <param name="filter">Defines the list of symbols included the result
        /// @see ESymbolFilter_t</param>
        /// <param name="symbolTableLevel">The current position in the symbol table hierarchy.
        /// A symbol table level is specified by the value of the symbol at the symbolTableLevel position.
        /// the default hierarchy level would look like: ""
        /// while specifying "BLOCK" will show only DBs</param>
        /// <param name="symbolNames">Array of symbol names within specified table position.
        /// Branches and the root of a tree hierarchy will be marked by a "/" sign at the beginning of the name.
        /// For the leafs, the "/" is the last sign of the name.
        /// Channel address space symbols are not marked with a leading symbol "/".</param>
        /// <param name="symbolBranchOrLeaf">Array of flags to identify if the symbol name refers
        /// to a branch or leaf of a symbol structure.
        /// @see EBranchOrLeaf_t</param>
        /// <param name="symbolTypes">Array of symbol types.</param>
        /// <param name="symbolAddresses">Array of symbol addresses.</param>
        /// <param name="symbolFlags">Array of symbol flags.</param>
        /// <param name="symbolDBNos">Array of symbol DB numbers.</param>
        /// <param name="numSymbols">The number of addresses returned in the address space.</param>
        /// <returns>true: Method executed successfully
        /// false: Method aborted due to an error, or the method is not supported by this channel/device</returns>
        public bool GetSymbols(ESymbolFilter_t filter, string symbolTableLevel,
            ref string[] symbolNames, ref byte[] symbolBranchOrLeaf,
            ref string[] symbolTypes,
            ref uint[] symbolAddresses, ref int[] symbolFlags, ref int[] symbolDBNos, ref int numSymbols)
        {
            // A non-zero result from the wrapper means failure. The COM HRESULT and the error text
            // are saved so that callers can report why the call failed.
            if (icsDrvOLEWrapper.GetSymbols(handle, (int)filter, symbolTableLevel, ref symbolNames,
                                                   ref symbolBranchOrLeaf, ref symbolTypes, ref symbolAddresses,
                                                   ref symbolFlags, ref symbolDBNos, ref numSymbols) != 0)
            {
                lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                return false;
            }
            // The arrays passed by ref are left as the wrapper filled them, and numSymbols gives
            // the valid count.
            return true;
        }


        /// <summary>
        /// The cast to CS7ADrv must succeed, otherwise the call throws NullReferenceException.
        /// </summary>
        public override bool GetDataBlockList()
        {
            return (channel.DrvObject as CS7ADrv).GetDataBlockListOfDevice(this);
        }
    }
}
