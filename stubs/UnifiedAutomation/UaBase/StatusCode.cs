// Stand-in for the Unified Automation UA SDK (UaBase): status codes and the status exception.
using System;
using System.Reflection;

namespace UnifiedAutomation.UaBase
{
    public struct StatusCode
    {
        public static readonly StatusCode Good = new StatusCode(StatusCodes.Good);
        public static readonly StatusCode Bad = new StatusCode(StatusCodes.Bad);
        public static readonly StatusCode BadInternalError = new StatusCode(StatusCodes.BadInternalError);

        public StatusCode(uint code) { Code = code; }
        public uint Code { get; }
        public string Message => StatusCodes.GetName(Code);

        public bool IsGood() => (Code & 0xC0000000) == 0;
        public bool IsBad() => (Code & 0x80000000) != 0;
        public bool IsUncertain() => (Code & 0xC0000000) == 0x40000000;
        public bool IsNotGood() => !IsGood();
        public static bool IsGood(StatusCode code) => code.IsGood();
        public static bool IsBad(StatusCode code) => code.IsBad();
        public static bool IsUncertain(StatusCode code) => code.IsUncertain();

        public override string ToString() => ToString(true);
        public string ToString(bool withCode) => StatusCodes.GetName(Code) + (withCode ? " [0x" + Code.ToString("X8") + "]" : "");
        public override bool Equals(object obj) => obj is StatusCode s && s.Code == Code || obj is uint u && u == Code;
        public override int GetHashCode() => (int)Code;
        public static bool operator ==(StatusCode a, StatusCode b) => a.Code == b.Code;
        public static bool operator !=(StatusCode a, StatusCode b) => a.Code != b.Code;
        public static implicit operator StatusCode(uint code) => new StatusCode(code);
        public static implicit operator uint(StatusCode code) => code.Code;
    }

    /// <summary>The standard status codes (values of the OPC UA specification).</summary>
    public static class StatusCodes
    {
        public const uint Good = 0x00000000;
        public const uint Uncertain = 0x40000000;
        public const uint Bad = 0x80000000;
        public const uint BadUnexpectedError = 0x80010000;
        public const uint BadInternalError = 0x80020000;
        public const uint BadOutOfMemory = 0x80030000;
        public const uint BadCommunicationError = 0x80050000;
        public const uint BadEncodingError = 0x80060000;
        public const uint BadDecodingError = 0x80070000;
        public const uint BadTimeout = 0x800A0000;
        public const uint BadServiceUnsupported = 0x800B0000;
        public const uint BadShutdown = 0x800C0000;
        public const uint BadServerNotConnected = 0x800D0000;
        public const uint BadNothingToDo = 0x800F0000;
        public const uint BadCertificateInvalid = 0x80120000;
        public const uint BadSecurityChecksFailed = 0x80130000;
        public const uint BadCertificateTimeInvalid = 0x80140000;
        public const uint BadCertificateHostNameInvalid = 0x80160000;
        public const uint BadCertificateUriInvalid = 0x80170000;
        public const uint BadCertificateUntrusted = 0x801A0000;
        public const uint BadCertificateRevocationUnknown = 0x801B0000;
        public const uint BadCertificateIssuerRevocationUnknown = 0x801C0000;
        public const uint BadCertificateRevoked = 0x801D0000;
        public const uint BadUserAccessDenied = 0x801F0000;
        public const uint BadIdentityTokenInvalid = 0x80200000;
        public const uint BadIdentityTokenRejected = 0x80210000;
        public const uint BadSessionIdInvalid = 0x80250000;
        public const uint BadSessionClosed = 0x80260000;
        public const uint BadWaitingForInitialData = 0x80320000;
        public const uint BadNodeIdInvalid = 0x80330000;
        public const uint BadNodeIdUnknown = 0x80340000;
        public const uint BadAttributeIdInvalid = 0x80350000;
        public const uint BadNotReadable = 0x803A0000;
        public const uint BadNotWritable = 0x803B0000;
        public const uint BadOutOfRange = 0x803C0000;
        public const uint BadNotSupported = 0x803D0000;
        public const uint BadNotFound = 0x803E0000;
        public const uint BadObjectDeleted = 0x803F0000;
        public const uint BadNotImplemented = 0x80400000;
        public const uint BadNodeIdExists = 0x805E0000;
        public const uint BadTypeMismatch = 0x80740000;
        public const uint BadMethodInvalid = 0x80750000;
        public const uint BadArgumentsMissing = 0x80760000;
        public const uint BadTcpEndpointUrlInvalid = 0x80830000;
        public const uint BadConfigurationError = 0x80890000;
        public const uint BadDeviceFailure = 0x808B0000;
        public const uint BadOutOfService = 0x808D0000;
        public const uint BadInvalidArgument = 0x80AB0000;
        public const uint BadConnectionRejected = 0x80AC0000;
        public const uint BadDisconnect = 0x80AD0000;
        public const uint BadConnectionClosed = 0x80AE0000;
        public const uint BadIdle = 0x80BA0000;
        public const uint UncertainNoCommunicationLastUsableValue = 0x408F0000;
        public const uint UncertainInitialValue = 0x40920000;
        public const uint GoodLocalOverride = 0x00960000;

        /// <summary>The symbolic name of a code, e.g. "BadNodeIdUnknown".</summary>
        public static string GetName(uint code)
        {
            // The low 16 info bits are cleared before the match, so 0x80340001 yields
            // "BadNodeIdUnknown". A standard code that has no constant here, such as
            // BadTooManyOperations (0x80100000), falls through to its bare severity name "Bad",
            // although OPC UA defines a symbolic name for every standard code.
            foreach (FieldInfo field in typeof(StatusCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
                if ((uint)field.GetValue(null) == (code & 0xFFFF0000)) return field.Name;
            return (code & Bad) != 0 ? "Bad" : (code & Uncertain) != 0 ? "Uncertain" : "Good";
        }
    }

    public class StatusException : ApplicationException
    {
        public StatusException(StatusCode statusCode) : this(statusCode, StatusCodes.GetName(statusCode.Code)) { }
        public StatusException(StatusCode statusCode, string message) : base(message) { StatusCode = statusCode; }
        public StatusException(Exception innerException, StatusCode statusCode, string message) : base(message, innerException) { StatusCode = statusCode; }
        public StatusCode StatusCode { get; }
    }
}
