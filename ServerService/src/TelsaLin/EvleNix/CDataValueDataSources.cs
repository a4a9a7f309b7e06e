using System;
using System.Linq;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using GalvaVan.GALSAREX;

namespace TelsaLin.EvleNix
{
    /// <summary>
    /// Data value that can be generic-read and/or written (as opposed to some numbers that Read should calculate uniquely).
    /// </summary>
    public class CDataVariableDataSource : CS7ADrvPropertyValue
    {
        /// <summary>
        /// Primary value or namespace address 0 read handler.
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <returns></returns>
        public override DataValue Read(int componentIndex)
        {
            //record server timestamp
            var result = new DataValue { ServerTimestamp = DateTime.UtcNow };

            //determine which sub-address to read (usually 0/primary value)
            if (componentIndex == 0)
            {
                //fill value only if quality is not bad
                if (!Status.IsBad())
                    result.WrappedValue = Value;

                //use stored status data
                result.StatusCode = Status;
                // SourceTimestamp is the time of the last accepted write, while ServerTimestamp
                // above is the time of this read.
                result.SourceTimestamp = Timestamp;

                return result;
            }

            //report component not found
            result.StatusCode = StatusCodes.BadConfigurationError;
            // Any component other than 0 yields BadConfigurationError with no value and only a
            // server timestamp.
            return result;
        }

        /// <summary>
        /// Primary value or namespace address 0 write handler.
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <param name="value"></param>
        /// <param name="status"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public override StatusCode Write(int componentIndex, Variant value, StatusCode status, DateTime timestamp)
        {
            //replace invalid timestamps
            if (timestamp == DateTime.MinValue)
                timestamp = DateTime.UtcNow;

            //determine which sub-address to write
            if (componentIndex == 0)
            {
                //validate type
                if (TypeUtils.IsInstanceOfDataType(value, TypeInfo) == null)
                    return StatusCodes.BadTypeMismatch;

                //replace internal values
                Value = value;
                // Value, Status and Timestamp are replaced together, and only after the type check
                // passes; a mismatch leaves all three unchanged. The caller's status is stored as
                // given, so writing a Bad status hides the value on later reads.
                Status = status;
                // timestamp is never DateTime.MinValue here, since that value is replaced with the
                // current UTC time on entry.
                Timestamp = timestamp;

                //report success
                return StatusCodes.Good;
            }

            //report component not found
            return StatusCodes.Bad;
        }

        /// <summary>
        /// Raw value container.
        /// </summary>
        public Variant Value;
    }

    /// <summary>
    /// Data value that represents an index number and an array of strings which correspond to said index.
    /// </summary>
    public class CEnumStringDataSource : CS7ADrvPropertyValue
    {
        /// <summary>
        /// Initialization.
        /// </summary>
        public CEnumStringDataSource()
        {
            // All instances share one static array naming component 1, the EnumStrings, as the
            // component whose changes trigger value change notifications.
            TriggersValueChange = m_TriggersValueChange;
        }

        /// <summary>
        /// Primary value, namespace address 0, and secondary enum values read handler (forwarding).
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <returns></returns>
        public override DataValue Read(int componentIndex)
        {
            //local variables
            DataValue result = new DataValue { ServerTimestamp = System.DateTime.UtcNow };

            //validate selected index
            if (SelectedIndex < 0 || SelectedIndex >= EnumStrings.Length)
            {
                // An out-of-range index fails reads of every component, the strings included.
                // EnumStrings must not be null, or Length throws.
                result.StatusCode = StatusCodes.BadConfigurationError;
                return result;
            }

            //determine which sub-address to read
            if (componentIndex == 0)
            {
                //convert value type if necessary
                result.WrappedValue = (new Variant(SelectedIndex)).ConvertTo(TypeInfo.BuiltInType);

                //use stored status data
                result.StatusCode = Status;
                // Component 0 reports the status and timestamp of the last index write; the value
                // is the index converted to the node's built-in type, e.g. index 2 on a Byte node
                // reads as Byte 2.
                result.SourceTimestamp = Timestamp;

                return result;
            }
            else if (componentIndex == 1)
            {
                //wrap value
                result.WrappedValue = new Variant(EnumStrings);

                //use stored status data (assume Good)
                result.StatusCode = StatusCodes.Good;
                // The strings always report Good and carry their own timestamp, independent of the
                // index's status.
                result.SourceTimestamp = EnumStringsTimestamp;

                return result;
            }

            //report component not found
            result.StatusCode = StatusCodes.BadConfigurationError;
            return result;
        }

        /// <summary>
        /// Primary value write handler (forwarding).
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <param name="value"></param>
        /// <param name="status"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public override StatusCode Write(int componentIndex, Variant value, StatusCode status, System.DateTime timestamp)
        {
            //replace invalid timestamps
            if (timestamp == System.DateTime.MinValue)
                timestamp = System.DateTime.UtcNow;

            //determine which sub-address to write
            if (componentIndex == 0)
            {
                //validate type
                if (TypeUtils.IsInstanceOfDataType(value, TypeInfo) == null)
                    return StatusCodes.BadTypeMismatch;

                //validate value
                //  numeric
                //  in range of enum strings
                try
                {
                    // A value whose conversion throws is answered like an out-of-range number.
                    // With three strings, 0 to 2 are accepted and 3 or -1 return BadOutOfRange.
                    int v = value.ToInt32();
                    if (v >= 0 && v < EnumStrings.Length)
                    {
                        //replace internal values
                        SelectedIndex = v;
                        // Index, status and timestamp change together only for an accepted index.
                        Status = status;
                        Timestamp = timestamp;

                        //report success
                        return StatusCodes.Good;
                    }
                }
                catch (Exception)
                {
                }

                return StatusCodes.BadOutOfRange;
            }
            else if (componentIndex == 1)
            {
                //validate type
                if (value.TypeInfo != TypeInfo.Arrays.LocalizedText)
                    return StatusCodes.BadTypeMismatch;

                //update internal values
                EnumStrings = value.ToLocalizedTextArray();
                // The status passed in is not stored for the strings; only the timestamp is kept.
                EnumStringsTimestamp = timestamp;

                //reset selectedIndex if it is now invalid as a result of this change
                if (SelectedIndex < 0 || SelectedIndex >= EnumStrings.Length)
                {
                    // The reset does not update Status or Timestamp. With an empty array 0 is
                    // still out of range, so every Read returns BadConfigurationError until a
                    // non-empty array is written.
                    SelectedIndex = 0;
                }

                //force semantics re-evaluation on all monitored items
                SemanticsHaveChanged = true;

                //report success
                return StatusCodes.Good;
            }

            //report component not found
            return StatusCodes.Bad;
        }
        
        /// <summary>
        /// Raw value index.
        /// </summary>
        public int SelectedIndex;

        /// <summary>
        /// Array of strings. 
        /// The Value parameter only represents a valid index and does not include the strings it refers to.
        /// Thus, this parameter is added to represent the entire data structure.
        /// </summary>
        public LocalizedText[] EnumStrings;

        /// <summary>
        /// Date the enumeration items were last modified (separate from the value, itself).
        /// </summary>
        public DateTime EnumStringsTimestamp;

        /// <summary>
        /// Enumeration values that trigger value change notifications.
        /// </summary>
        private static readonly int[] m_TriggersValueChange = new int[] { 1 };
    }

    /// <summary>
    /// Data value that represents a boolean value and fair error-reporting when written with non-boolean data.
    /// </summary>
    public class CTwoStateDataSource : CS7ADrvPropertyValue
    {
        public CTwoStateDataSource()
        {
            // All instances share one static array naming components 1 and 2, the TrueState and
            // FalseState labels, as those whose changes trigger value change notifications.
            TriggersValueChange = m_TriggersValueChange;
        }

        /// <summary>
        /// Primary value, namespace address 0, and secondary labeling (TrueState/FalseState) values read handler (forwarding).
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <returns></returns>
        public override DataValue Read(int componentIndex)
        {
            //local variables
            DataValue result = new DataValue { ServerTimestamp = System.DateTime.UtcNow };

            //determine which sub-address to read
            if (componentIndex == 0)
            {
                //wrap value
                result.WrappedValue = State;

                //use stored status data
                result.StatusCode = Status;
                result.SourceTimestamp = Timestamp;

                return result;
            }
            else if (componentIndex == 1)
            {
                //wrap value
                result.WrappedValue = TrueState;
                // Labels have no stored timestamp or status, so each read stamps the current time
                // and assigns no StatusCode.
                result.SourceTimestamp = DateTime.UtcNow;

                return result;
            }
            else if (componentIndex == 2)
            {
                //wrap value
                result.WrappedValue = FalseState;
                result.SourceTimestamp = DateTime.UtcNow;

                return result;
            }

            //report component not found
            result.StatusCode = StatusCodes.BadConfigurationError;
            return result;
        }

        /// <summary>
        /// Primary value, secondary TrueState, and secondary FalseState write handler (forwarding).
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <param name="value"></param>
        /// <param name="status"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public override StatusCode Write(int componentIndex, Variant value, StatusCode status, DateTime timestamp)
        {
            //replace invalid timestamps
            if (timestamp == DateTime.MinValue)
                timestamp = DateTime.UtcNow;

            //determine which sub-address to write
            if (componentIndex == 0)
            {
                //check for correct type
                if (TypeUtils.IsInstanceOfDataType(value, TypeInfo) == null)
                    return StatusCodes.BadTypeMismatch;

                //assume value is numeric
                try
                {
                    //convert primary value to boolean
                    State = value.ToBoolean();

                    //change internal status and timestamp
                    Status = status;
                    // State, Status and Timestamp change only if ToBoolean does not throw; a
                    // throwing conversion leaves them unchanged and reports BadOutOfRange.
                    Timestamp = timestamp;

                    return StatusCodes.Good;
                }
                catch (Exception)
                {
                }

                //report conversion error
                return StatusCodes.BadOutOfRange;
            }
            else if (componentIndex == 1)
            {
                //check for correct type
                if (value.TypeInfo != TypeInfo.Scalars.LocalizedText)
                    return StatusCodes.BadTypeMismatch;

                //change internal value
                TrueState = value.ToLocalizedText();
                // Label writes ignore the status and timestamp passed in and leave the primary
                // value's Status and Timestamp untouched.
                SemanticsHaveChanged = true;
                return StatusCodes.Good;
            }
            else if (componentIndex == 2)
            {
                //check for correct type
                if (value.TypeInfo != TypeInfo.Scalars.LocalizedText)
                    return StatusCodes.BadTypeMismatch;

                //change internal value
                FalseState = value.ToLocalizedText();
                SemanticsHaveChanged = true;
                return StatusCodes.Good;
            }

            //report component not found
            return StatusCodes.Bad;
        }

        /// <summary>
        /// Primary boolean value.
        /// </summary>
        public bool State;

        /// <summary>
        /// "True" state label of the primary value.
        /// </summary>
        public LocalizedText TrueState;

        /// <summary>
        /// "False" state label of the primary value.
        /// </summary>
        public LocalizedText FalseState;

        /// <summary>
        /// Components of the master data structure that trigger value change notifications.
        /// </summary>
        private static readonly int[] m_TriggersValueChange = new int[] { 1, 2 };
    }
}
