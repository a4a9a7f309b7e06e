// Stand-in for the Unified Automation UA SDK (UaBase): endpoint and application descriptions, browse results, request settings, security profile URIs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnifiedAutomation.UaBase
{
    public enum MessageSecurityMode { Invalid = 0, None = 1, Sign = 2, SignAndEncrypt = 3 }
    public enum ApplicationType { Server = 0, Client = 1, ClientAndServer = 2, DiscoveryServer = 3 }
    public enum UserTokenType { Anonymous = 0, UserName = 1, Certificate = 2, IssuedToken = 3 }
    [Flags] public enum DiagnosticsMasks { None = 0, SymbolicId = 0x21, LocalizedText = 0x42, SymbolicIdAndText = 0x63, All = 0x3FF }

    public class RequestSettings
    {
        public int OperationTimeout { get; set; } = 10000;
        public DiagnosticsMasks DiagnosticsMasks { get; set; }
    }

    public static class SecurityProfiles
    {
        public const string None = "http://opcfoundation.org/UA/SecurityPolicy#None";
        public const string Basic128Rsa15 = "http://opcfoundation.org/UA/SecurityPolicy#Basic128Rsa15";
        public const string Basic256 = "http://opcfoundation.org/UA/SecurityPolicy#Basic256";
        public const string Basic256Sha256 = "http://opcfoundation.org/UA/SecurityPolicy#Basic256Sha256";
        public const string Aes128_Sha256_RsaOaep = "http://opcfoundation.org/UA/SecurityPolicy#Aes128_Sha256_RsaOaep";
        public const string Aes256_Sha256_RsaPss = "http://opcfoundation.org/UA/SecurityPolicy#Aes256_Sha256_RsaPss";

        public static string GetDisplayName(string profileUri) => profileUri?.Substring(profileUri.IndexOf('#') + 1);
        public static string GetUri(string displayName) => displayName == null ? null : "http://opcfoundation.org/UA/SecurityPolicy#" + displayName;

        /// <summary>The strength of a policy, higher is more secure.</summary>
        internal static byte GetSecurityLevel(string profileUri) => (byte)(Array.IndexOf(new[] { None, Basic128Rsa15, Basic256, Aes128_Sha256_RsaOaep, Basic256Sha256, Aes256_Sha256_RsaPss }, profileUri) + 1);
    }

    public static class DefaultPorts
    {
        public const int UaTcp = 4840;
    }

    public static class TransportProfiles
    {
        public const string UaTcp = "http://opcfoundation.org/UA-Profile/Transport/uatcp-uasc-uabinary";
        public static string GetDisplayName(string profileUri) => profileUri == UaTcp ? "UA TCP" : profileUri;
    }

    public class ApplicationDescription
    {
        public string ApplicationUri { get; set; }
        public string ProductUri { get; set; }
        public LocalizedText ApplicationName { get; set; }
        public ApplicationType ApplicationType { get; set; }
        public StringCollection DiscoveryUrls { get; set; } = new StringCollection();
    }

    public class EndpointDescription : IEncodeable
    {
        public string EndpointUrl { get; set; }
        public ApplicationDescription Server { get; set; } = new ApplicationDescription();
        public byte[] ServerCertificate { get; set; }
        public MessageSecurityMode SecurityMode { get; set; }
        public string SecurityPolicyUri { get; set; }
        public string TransportProfileUri { get; set; } = TransportProfiles.UaTcp;
        public byte SecurityLevel { get; set; }

        public ExpandedNodeId TypeId => new ExpandedNodeId(312u, NamespaceTable.OpcUaUri);
        public ExpandedNodeId BinaryEncodingId => new ExpandedNodeId(314u, NamespaceTable.OpcUaUri);
        public ExpandedNodeId XmlEncodingId => new ExpandedNodeId(313u, NamespaceTable.OpcUaUri);

        /// <summary>
        /// Unlike the SDK's EndpointDescription in OPC UA Binary, this writes no GatewayServerUri,
        /// DiscoveryProfileUri or UserIdentityTokens, and it sends DiscoveryUrls as a Variant
        /// rather than a plain string array.
        /// </summary>
        public void Encode(IEncoder encoder)
        {
            encoder.WriteString("EndpointUrl", EndpointUrl);
            encoder.WriteString("ApplicationUri", Server?.ApplicationUri);
            encoder.WriteString("ProductUri", Server?.ProductUri);
            encoder.WriteLocalizedText("ApplicationName", Server?.ApplicationName);
            encoder.WriteInt32("ApplicationType", (int)(Server?.ApplicationType ?? 0));
            encoder.WriteVariant("DiscoveryUrls", new Variant(Server?.DiscoveryUrls?.ToArray() ?? new string[0]));
            encoder.WriteByteString("ServerCertificate", ServerCertificate);
            encoder.WriteInt32("SecurityMode", (int)SecurityMode);
            encoder.WriteString("SecurityPolicyUri", SecurityPolicyUri);
            encoder.WriteString("TransportProfileUri", TransportProfileUri);
            encoder.WriteByte("SecurityLevel", SecurityLevel);
        }

        public void Decode(IDecoder decoder)
        {
            EndpointUrl = decoder.ReadString("EndpointUrl");
            Server = new ApplicationDescription
            {
                ApplicationUri = decoder.ReadString("ApplicationUri"),
                ProductUri = decoder.ReadString("ProductUri"),
                ApplicationName = decoder.ReadLocalizedText("ApplicationName"),
                ApplicationType = (ApplicationType)decoder.ReadInt32("ApplicationType"),
                DiscoveryUrls = new StringCollection(decoder.ReadVariant("DiscoveryUrls").ToStringArray() ?? new string[0]),
            };
            ServerCertificate = decoder.ReadByteString("ServerCertificate");
            SecurityMode = (MessageSecurityMode)decoder.ReadInt32("SecurityMode");
            SecurityPolicyUri = decoder.ReadString("SecurityPolicyUri");
            TransportProfileUri = decoder.ReadString("TransportProfileUri");
            SecurityLevel = decoder.ReadByte("SecurityLevel");
        }

        /// <summary>
        /// Only the URL, policy URI and security mode are compared, unlike the SDK's generated
        /// structures, which compare every field.
        /// </summary>
        public bool IsEqual(IEncodeable encodeable) => encodeable is EndpointDescription e && e.EndpointUrl == EndpointUrl && e.SecurityPolicyUri == SecurityPolicyUri && e.SecurityMode == SecurityMode;
    }

    public class ReferenceDescription
    {
        public NodeId ReferenceTypeId { get; set; }
        public bool IsForward { get; set; } = true;
        public ExpandedNodeId NodeId { get; set; }
        public QualifiedName BrowseName { get; set; }
        public LocalizedText DisplayName { get; set; }
        public NodeClass NodeClass { get; set; }
        public ExpandedNodeId TypeDefinition { get; set; }

        internal void Encode(BinaryEncoder encoder)
        {
            encoder.WriteNodeId(null, ReferenceTypeId);
            encoder.WriteBoolean(null, IsForward);
            encoder.WriteExpandedNodeId(null, NodeId);
            encoder.WriteQualifiedName(null, BrowseName);
            encoder.WriteLocalizedText(null, DisplayName);
            encoder.WriteInt32(null, (int)NodeClass);
            encoder.WriteExpandedNodeId(null, TypeDefinition);
        }

        internal static ReferenceDescription Decode(BinaryDecoder decoder) => new ReferenceDescription
        {
            ReferenceTypeId = decoder.ReadNodeId(null), IsForward = decoder.ReadBoolean(null), NodeId = decoder.ReadExpandedNodeId(null),
            BrowseName = decoder.ReadQualifiedName(null), DisplayName = decoder.ReadLocalizedText(null), NodeClass = (NodeClass)decoder.ReadInt32(null),
            TypeDefinition = decoder.ReadExpandedNodeId(null),
        };
    }

    /// <summary>The licence manager: it accepts no licence (none is shipped), so no licensed feature is unlocked.</summary>
    public static class ApplicationLicenseManager
    {
        public static bool AddProcessLicenses(System.Reflection.Assembly assembly, string licenseResourceName) => false;
    }
}
