/*
 * Keeps a block's field values, mostly as text; the bool and int fields can also be set through
 * string properties that parse leniently, so text from the database maps onto typed state. Each
 * field group has its own error slot, and HasErrors combines the eleven fixed slots with the
 * additional field errors into one flag. When a block has a backup in OriginalBlockInIFixDB,
 * CopyOldBlockErrorsToParent takes over only the failures present at the time of the call, so both
 * blocks' errors must be set first. The copy constructor copies values but not the backup link,
 * the additional fields or any errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalveRia
{
    /// <summary>
    /// One iFIX database block as the client reads and generates it: its values as text for the
    /// ASCII fields, and one error slot for each field group.
    /// </summary>
    public class CIFIXBlock
    {
        /// <summary>
        /// Stored in BlockState and carried over by the copy constructor; nothing in this class
        /// reads it.
        /// </summary>
        public enum BlockStates
        {
            DATA_RESET,
            ALLOWED_TO_GENERATE,
            DELETED
        }

        /// <summary>
        /// Only TagName is set here; every other value keeps its default, and each error slot gets
        /// a fresh CClientError from its initializer.
        /// </summary>
        public CIFIXBlock(string tagName)
        {
            TagName = tagName;
        }

        public CIFIXBlock(string tagName, string ioAddress) : this(tagName)
        {
            IOAddress = ioAddress;
        }

        /// <summary>
        /// Copies the values and the state; the error slots start empty.
        /// </summary>
        public CIFIXBlock(CIFIXBlock other) : this(other.TagName, other.IOAddress)
        {
            // TagName and IOAddress already came through the chained constructor.
            // OriginalBlockInIFixDB, the additional field values and their errors are not copied,
            // so the copy has no backup to merge errors from.
            BlockType = other.BlockType;
            BlockState = other.BlockState;
            OldBlock_TagName = other.OldBlock_TagName;
            OldBlock_BlockType = other.OldBlock_BlockType;
            ReplaceOldBlock = other.ReplaceOldBlock;
            IODevice = other.IODevice;
            OnScanState = other.OnScanState;
            EnableOutput = other.EnableOutput;
            ScanTime = other.ScanTime;
            StringLength = other.StringLength;
            Description = other.Description;
            SignalCond = other.SignalCond;
            EguMinStr = other.EguMinStr;
            EguMaxStr = other.EguMaxStr;
            HwOption = other.HwOption;
            HwOptionDataType = other.HwOptionDataType;
        }

        public string TagName { get; set; }
        public EBlockType BlockType { get; set; }
        /// <summary>
        /// Read-only; Enum.ToString gives the member's name, so a value with no named member yields
        /// its number as text.
        /// </summary>
        public string BlockTypeStr => BlockType.ToString();
        public BlockStates BlockState { get; set; }

        public bool ReplaceOldBlock { get; set; }
        public string OldBlock_TagName { get; set; }
        public EBlockType OldBlock_BlockType { get; set; }
        public CIFIXBlock OriginalBlockInIFixDB { get; set; }

        public string IODevice { get; set; }
        public string IOAddress { get; set; }
        public string ScanTime { get; set; }
        public string Description { get; set; }
        public string SignalCond { get; set; }
        public string EguMinStr { get; set; }
        public string EguMaxStr { get; set; }
        public string HwOption { get; set; }
        /// <summary>
        /// Second name for HwOption: both read and write the same value.
        /// </summary>
        public string HardwareOption { get => HwOption; set => HwOption = value; }
        public uint HwOptionDataType { get; set; }

        public bool OnScanState { get; set; }
        /// <summary>
        /// Second name for OnScanState on the same storage, so OnScanStateStr reflects a change
        /// made through either.
        /// </summary>
        public bool OnScan { get => OnScanState; set => OnScanState = value; }
        /// <summary>A_SCAN as ON or OFF; any other text reads as off.</summary>
        public string OnScanStateStr
        {
            get => (OnScanState ? EOnScanState.ON : EOnScanState.OFF).ToString();
            // Enum.TryParse ignores case, so "on" and "On" set true. Null, empty, "OFF" or unknown
            // text all set false; the old value is never kept.
            set => OnScanState = Enum.TryParse(value, true, out EOnScanState state) && state == EOnScanState.ON;
        }

        public bool EnableOutput { get; set; }
        /// <summary>A_EOUT as YES or NO; any other text reads as no.</summary>
        public string EnableOutputStr
        {
            get => (EnableOutput ? EEnableOutput.YES : EEnableOutput.NO).ToString();
            // Same rule as A_SCAN: "yes" in any case sets true, and anything else, including null,
            // sets false.
            set => EnableOutput = Enum.TryParse(value, true, out EEnableOutput output) && output == EEnableOutput.YES;
        }

        public int StringLength { get; set; }
        public string StringLengthStr
        {
            get => StringLength.ToString();
            // Text that is not a whole int, such as "12a", null or a number beyond int range, sets
            // 0 instead of keeping the previous length; "40" sets 40.
            set => StringLength = int.TryParse(value, out int length) ? length : 0;
        }

        /// <summary>
        /// Each slot gets its own instance at construction. CopyOldBlockErrorsToParent may later
        /// replace a slot with the backup block's instance, after which both blocks share one error
        /// object.
        /// </summary>
        public CClientError BlockClient_Error { get; set; } = new CClientError();
        public CClientError OnScan_Error { get; set; } = new CClientError();
        public CClientError IODevice_Error { get; set; } = new CClientError();
        public CClientError IOAddress_Error { get; set; } = new CClientError();
        public CClientError ScanTime_Error { get; set; } = new CClientError();
        public CClientError EnableOutput_Error { get; set; } = new CClientError();
        public CClientError StringLength_Error { get; set; } = new CClientError();
        public CClientError Description_Error { get; set; } = new CClientError();
        public CClientError SignalCond_Error { get; set; } = new CClientError();
        public CClientError EguMinMax_Error { get; set; } = new CClientError();
        public CClientError HardwareOption_Error { get; set; } = new CClientError();

        /// <summary>Fields beyond the ones above, by field name, as read for a backup.</summary>
        public Dictionary<string, string> additionalFieldsAndValues { get; } = new Dictionary<string, string>();
        public List<CClientError> AdditionalFieldErrors { get; } = new List<CClientError>();

        /// <summary>
        /// Checks the eleven fixed slots and every entry of AdditionalFieldErrors. A single status
        /// other than OK makes it true; an empty additional list adds nothing.
        /// </summary>
        public bool HasErrors => new[] { BlockClient_Error, OnScan_Error, IODevice_Error, IOAddress_Error, ScanTime_Error, EnableOutput_Error, StringLength_Error, Description_Error, SignalCond_Error, EguMinMax_Error, HardwareOption_Error }
            .Concat(AdditionalFieldErrors).Any(x => x.Status != EBaseStatusCode.OK);

        /// <summary>
        /// Hands the failed slots of the backup block (OriginalBlockInIFixDB) to this block where
        /// its own slot has not failed, and adds the backup's additional field errors.
        /// </summary>
        public void CopyOldBlockErrorsToParent()
        {
            // With no backup block, every slot stays as it is.
            CIFIXBlock old = OriginalBlockInIFixDB;
            if (old == null)
                return;

            // Keeps this block's own error unless it is OK and the backup's is not. For example,
            // own OK with backup failed takes the backup's object, while own failed keeps its own
            // whatever the backup holds.
            CClientError Pick(CClientError own, CClientError fromOld) => (own.Status == EBaseStatusCode.OK && fromOld.Status != EBaseStatusCode.OK) ? fromOld : own;

            BlockClient_Error = Pick(BlockClient_Error, old.BlockClient_Error);
            OnScan_Error = Pick(OnScan_Error, old.OnScan_Error);
            IODevice_Error = Pick(IODevice_Error, old.IODevice_Error);
            IOAddress_Error = Pick(IOAddress_Error, old.IOAddress_Error);
            ScanTime_Error = Pick(ScanTime_Error, old.ScanTime_Error);
            EnableOutput_Error = Pick(EnableOutput_Error, old.EnableOutput_Error);
            StringLength_Error = Pick(StringLength_Error, old.StringLength_Error);
            Description_Error = Pick(Description_Error, old.Description_Error);
            SignalCond_Error = Pick(SignalCond_Error, old.SignalCond_Error);
            EguMinMax_Error = Pick(EguMinMax_Error, old.EguMinMax_Error);
            HardwareOption_Error = Pick(HardwareOption_Error, old.HardwareOption_Error);
            // Except drops errors already in this list as well as repeats within the backup's
            // list, so calling the method a second time adds nothing new.
            AdditionalFieldErrors.AddRange(old.AdditionalFieldErrors.Except(AdditionalFieldErrors).ToList());
        }
    }
}
