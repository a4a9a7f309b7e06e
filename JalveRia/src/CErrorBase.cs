/*
 * Models errors as a chain of three layers: a client error owns a server error, which owns an EDA
 * error. Each layer reports its own status code and exposes a combined Status that first checks
 * the layer below. Creating a CClientError builds the whole chain, because the CServerError
 * constructor adds the CEdaError. Text properties turn a layer's own code into a formatted
 * message; user-facing text picks a resource string per client code and otherwise falls back to
 * the generic text.
 */
using JalveRia.Properties;
using System;

namespace JalveRia
{
    public class CClientError : CErrorBase
    {
        /// <summary>
        /// The chain is built here so Status can read LowerLayer at once. FieldName is only used by
        /// the two status codes whose messages format it in.
        /// </summary>
        public CClientError(string fieldName = null) : base()
        {
            LowerLayer = new CServerError();
            FieldName = fieldName;
        }
        public string FieldName { get; set; }
        /// <summary>
        /// The lower layer is checked first, so a lower-layer failure hides a client failure. With
        /// ClientStatus = FixNotFound and the server chain OK, the result is Failed_OwnLayer.
        /// LowerLayer must not be null when this is read.
        /// </summary>
        public override EBaseStatusCode Status
        {
            get {
                if (LowerLayer.Status != EBaseStatusCode.OK)
                {
                    return EBaseStatusCode.Failed_LowerLayer;
                }
                else if (ClientStatus != EClientStatusCode.OK)
                {
                    return EBaseStatusCode.Failed_OwnLayer;
                }
                else
                {
                    return EBaseStatusCode.OK;
                }
            }
            
        }

        public EClientStatusCode ClientStatus { get; set; } = EClientStatusCode.OK;

        /// <summary>
        /// Gives null while the client code is OK; otherwise it puts the code's enum member name
        /// into the generic client message.
        /// </summary>
        public override string ErrorText
        {
            get {
                string rString = null;
                if (ClientStatus != EClientStatusCode.OK)
                {
                    rString = string.Format(Strings.ClientGeneric_Error, Enum.GetName(typeof(EClientStatusCode), ClientStatus));
                }
                return rString;
            }
        }

        /// <summary>
        /// Several codes share one message: both backup-creation failures give the same text, as do
        /// both restore failures. For an OK status the default branch returns ErrorText, which is
        /// null.
        /// </summary>
        public override string UserErrorText
        {
            get {
                string rString = null;

                switch (ClientStatus)
                {
                    case EClientStatusCode.FixNotFound:
                        rString = Strings.IFixNotFound_Error;
                        break;
                    case EClientStatusCode.FixNodeNameNotDefined:
                        rString = Strings.FixNodeNameNotDefined_Error;
                        break;
                    case EClientStatusCode.IODeviceNotDefined:
                        rString = Strings.IODeviceNotDefined_Error;
                        break;
                    case EClientStatusCode.GroupHandleInitFailed:
                        rString = Strings.InitFailed_Error;
                        break;
                    case EClientStatusCode.CreatingBackup_ReadBlockFailed:
                        rString = Strings.GeneratingBackupFailed_Error;
                        break;
                    case EClientStatusCode.CreatingBackup_ReadAdditionalFieldsFailed:
                        rString = Strings.GeneratingBackupFailed_Error;
                        break;
                    case EClientStatusCode.RestoringBackup_AddBlockFailed:
                        rString = Strings.RestoringBackupFailed_Error;
                        break;
                    case EClientStatusCode.RestoringBackup_WriteFieldsFailed:
                        rString = Strings.RestoringBackupFailed_Error;
                        break;
                    case EClientStatusCode.BackupRestored:
                        rString = Strings.BackupRestored_Error;
                        break;
                    case EClientStatusCode.UnhandledException:
                        rString = Strings.UnhandledExc_Error;
                        break;
                    case EClientStatusCode.IOAddress_ReadFieldMissmatch:
                        rString = Strings.IOAddressMismatch_Error;
                        break;
                    // FieldName is formatted into the message here, so leaving it null gives a
                    // message with an empty slot.
                    case EClientStatusCode.EdaGrpcServerFileNotFoundExc:
                        rString = Strings.EdaGrpcServerFileNotFound;
                        rString = string.Format(rString, FieldName);
                        break;
                    case EClientStatusCode.SetOneAsciiInvalidArgument:
                        rString = Strings.SetOneAsciiInvalidArgument;
                        rString = string.Format(rString, FieldName);
                        break;
                    default:
                        rString = ErrorText;
                        break;

                }

                return rString;
            }
        }

        /// <summary>
        /// Holds an exception attached to this layer; nothing in this class reads it.
        /// </summary>
        public override CICSEdaException Exc { get; set; }

        /// <summary>
        /// Server gives the direct lower layer, which the constructor makes a CServerError, and Eda
        /// gives the layer below it, a CEdaError.
        /// </summary>
        public CErrorBase this[EErrorLayer layer]
        {
            get {
                switch (layer)
                {
                    case EErrorLayer.Server:
                        return LowerLayer;
                    case EErrorLayer.Eda:
                        return LowerLayer == null ? null : LowerLayer.LowerLayer;
                    case EErrorLayer.Client:
                        return this;
                    default:
                        return null;
                }
            }
        }
    }

    /// <summary>
    /// The bottom of the chain: its Status reads only its own code and never LowerLayer, which
    /// stays null.
    /// </summary>
    public class CEdaError : CErrorBase
    {
        public override EBaseStatusCode Status
        {
            get {
                if (EdaStatus != EEdaStatusCode.OK)
                {
                    return EBaseStatusCode.Failed_OwnLayer;
                }
                else
                {
                    return EBaseStatusCode.OK;
                }
            }
            
        }

        public override string ErrorText
        {
            get {
                string rString = null;
                if (EdaStatus != EEdaStatusCode.OK)
                {
                    rString = string.Format(Strings.EdaGeneric_Error, Enum.GetName(typeof(EEdaStatusCode), EdaStatus));
                }
                return rString;
            }
        }

        /// <summary>
        /// There are no per-code messages yet, so every code falls through to ErrorText, which is
        /// null when the status is OK.
        /// </summary>
        public override string UserErrorText
        {
            get {
                string rString = null;

                EEdaStatusCode status = EdaStatus;
                switch (status)
                {
                    default:
                        rString = ErrorText;
                        break;

                }

                return rString;
            }
        }

        public override CICSEdaException Exc { get; set; }

        public EEdaStatusCode EdaStatus { get; set; } = EEdaStatusCode.OK;
    }

    /// <summary>
    /// Shared contract for every layer; Status, ErrorText and UserErrorText are computed on each
    /// read from the layer's own code.
    /// </summary>
    public abstract class CErrorBase
    {
        public abstract EBaseStatusCode Status { get; }
        public abstract string ErrorText { get; }

        public abstract string UserErrorText { get; }

        /// <summary>
        /// Links to the next layer down; the Status of the client and server layers reads it
        /// directly.
        /// </summary>
        public CErrorBase LowerLayer { get; set; }

        public abstract CICSEdaException Exc { get; set; }
    }
}
