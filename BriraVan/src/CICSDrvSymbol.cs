/*
 * Defines a driver symbol: its parsed I/O address, its typing and the last value read for it. The
 * driver's address parse result arrives as a packed struct. The second constructor copies that
 * struct into typed properties, casting the raw integers into the enums declared here and in
 * CICSDrv. The Category attributes group the properties as "Configuration" or "Values" in a
 * property grid.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace BriraVan
{
    /// <summary>
    /// Each member takes its number from the driver's EEguTyp_t, so the raw EguType integer from
    /// the parse result casts straight onto it.
    /// </summary>
    public enum EEguType
    {
        analog = CICSDrv.EEguTyp_t.EGU_A,
        digital = CICSDrv.EEguTyp_t.EGU_D,
        text = CICSDrv.EEguTyp_t.EGU_X,
        unknown = CICSDrv.EEguTyp_t.EGU_U
    }

    public enum EValueType
    {
        scalar = 0,
        array = 1
    }

    /// <summary>
    /// The constructor casts the raw AddressType to this enum without checking it, so a number
    /// other than 0, 1 or 2 stays as an unnamed value.
    /// </summary>
    public enum EAddressType
    {
        undefined = 0,
        physical = 1,
        controlTag = 2
    }

    #region class CICSDrvSymbol
    // A symbol of the driver: its parsed I/O address, its typing, and the value read for it.
    public class CICSDrvSymbol : CICSDrvSymbolBase
    {
        // Address information as the driver's ParseAddressString returns it (a byte stream of this layout).
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CAddressInfoStruct
        {
            /// <summary>
            /// With Pack = 1 and sequential layout, the field order and widths must match the
            /// driver's byte stream exactly: 18 four-byte fields, 72 bytes in all, with no padding.
            /// </summary>
            public UInt32 ParseError;
            public Int32 AddressType;
            public Int32 MemArea;
            public UInt32 DBNo;
            public UInt32 Index;
            public UInt32 IndexMin;
            public UInt32 IndexMax;
            public UInt32 BitNo;
            public UInt32 BitNoMax;
            public Int32 DataType;
            public UInt32 ArraySize;
            public UInt32 StringLen;
            public Int32 EguType;
            public Int32 ValueType;
            public UInt32 DeviceHandle;
            public UInt32 DriverObjectHandle;
            public UInt32 TiaBlockInitIndex;
            public UInt32 TiaShMemOffset;
        }

        /// <summary>
        /// Pairs each EguType member with the text shown for it, one entry per member of EEguType.
        /// </summary>
        public static readonly CBidirectionalDictionary<EEguType, string> EguTypeString_Dictionary =
            new CBidirectionalDictionary<EEguType, string>() {
                { EEguType.analog, "Analog" },
                { EEguType.digital, "Digital" },
                { EEguType.text, "Text" },
                { EEguType.unknown, "Unknown" }
            };

        /// <summary>
        /// Leaves every property at its default, so AddressType is undefined (0), ValueType is
        /// scalar (0) and the strings are null.
        /// </summary>
        public CICSDrvSymbol()
        {
        }

        /// <summary>
        /// Copies only the parse result. FullAddress, Address, the ExceptionInfo fields,
        /// DataQuality and CurrentValue keep their defaults until the caller sets them.
        /// </summary>
        public CICSDrvSymbol(CAddressInfoStruct addressInfo)
        {
            ParseError = addressInfo.ParseError;
            // This and the other enum casts below do not validate, so any integer the driver
            // returns is kept as it is.
            AddressType = (EAddressType)addressInfo.AddressType;
            MemArea = (CICSDrvDataBlock.EMemArea_t)addressInfo.MemArea;
            DBNo = addressInfo.DBNo;
            Index = addressInfo.Index;
            IndexMin = addressInfo.IndexMin;
            IndexMax = addressInfo.IndexMax;
            BitNo = addressInfo.BitNo;
            BitNoMax = addressInfo.BitNoMax;
            DataType = (CICSDrv.EDataTypeNum_t)addressInfo.DataType;
            ArraySize = addressInfo.ArraySize;
            StringLen = addressInfo.StringLen;
            EguType = (EEguType)addressInfo.EguType;
            ValueType = (EValueType)addressInfo.ValueType;
            DeviceHandle = addressInfo.DeviceHandle;
            DriverObjectHandle = addressInfo.DriverObjectHandle;
            TiaBlockInitIndex = addressInfo.TiaBlockInitIndex;
            TiaShMemOffset = addressInfo.TiaShMemOffset;
        }

        [Category("Configuration")]
        public string FullAddress { get; set; }
        [Category("Configuration")]
        public string Address { get; set; }
        [Category("Configuration")]
        public EAddressType AddressType { get; set; }
        [Category("Configuration")]
        public CICSDrvDataBlock.EMemArea_t MemArea { get; set; }
        [Category("Configuration")]
        public UInt32 DBNo { get; set; }
        [Category("Configuration")]
        public UInt32 Index { get; set; }
        [Category("Configuration")]
        public UInt32 IndexMin { get; set; }
        [Category("Configuration")]
        public UInt32 IndexMax { get; set; }
        [Category("Configuration")]
        public UInt32 BitNo { get; set; }
        [Category("Configuration")]
        public UInt32 BitNoMax { get; set; }
        [Category("Configuration")]
        public CICSDrv.EDataTypeNum_t DataType { get; set; }
        [Category("Configuration")]
        public UInt32 ArraySize { get; set; }
        [Category("Configuration")]
        public UInt32 StringLen { get; set; }
        [Category("Configuration")]
        public EEguType EguType { get; set; }
        [Category("Configuration")]
        public EValueType ValueType { get; set; }
        [Category("Configuration")]
        public UInt32 DeviceHandle { get; set; }
        [Category("Configuration")]
        public UInt32 DriverObjectHandle { get; set; }
        [Category("Configuration")]
        public UInt32 TiaBlockInitIndex { get; set; }
        [Category("Configuration")]
        public UInt32 TiaShMemOffset { get; set; }

        /// <summary>
        /// Without a Category attribute, these four properties fall into a property grid's default
        /// group rather than "Configuration" or "Values".
        /// </summary>
        public UInt32 ParseError { get; set; }
        public UInt32 ExceptionInfo1 { get; set; }
        public UInt32 ExceptionInfo2 { get; set; }
        public UInt32 ExceptionInfo3 { get; set; }

        /// <summary>
        /// This property and CurrentValue hold the result of a read, not the configuration, so they
        /// are grouped apart under "Values".
        /// </summary>
        [Category("Values")]
        public UInt16 DataQuality { get; set; }
        [Category("Values")]
        public object CurrentValue { get; set; }
    }
    #endregion
}
