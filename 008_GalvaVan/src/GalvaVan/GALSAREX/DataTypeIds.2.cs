using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    //=============StructureTypes============================
    public static partial class DataTypeIds
    {
        /// <remarks />
        public static ExpandedNodeId IcsDevS7Tcp400HDataType = new ExpandedNodeId(GALSAREXModel.IcsDevS7Tcp400HDataType, GALSAREXModel.Namespaces.GALSAREXXsd);
        /// <remarks />
        public static ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType = new ExpandedNodeId(GALSAREXModel.IcsDevS7TcpAlarmSettingsDataType, GALSAREXModel.Namespaces.GALSAREXXsd);
        /// <remarks />
        public static ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType = new ExpandedNodeId(GALSAREXModel.IcsDevS5TcpPrimaryOrBackupSettingsDataType, GALSAREXModel.Namespaces.GALSAREXXsd);
        /// <remarks />
        public static ExpandedNodeId IcsDevPgPcSettingsDataType = new ExpandedNodeId(GALSAREXModel.IcsDevPgPcSettingsDataType, GALSAREXModel.Namespaces.GALSAREXXsd);
        /// <remarks />
        public static ExpandedNodeId IcsDevRedundancyDataType = new ExpandedNodeId(GALSAREXModel.IcsDevRedundancyDataType, GALSAREXModel.Namespaces.GALSAREXXsd);

        //===============DataTypeEncodings=======================
        #region Encoding Identifiers
        /// <remarks />
        public static ExpandedNodeId IcsDevS7Tcp400HDataType_Encoding_DefaultBinary=new ExpandedNodeId(GALSAREXModel.IcsDevS7Tcp400HDataType_Encoding_DefaultBinary,GALSAREXModel.Namespaces.GALSAREXXsd);

        /// <remarks />
        public static ExpandedNodeId IcsDevS7Tcp400HDataType_Encoding_DefaultXml=new ExpandedNodeId(GALSAREXModel.IcsDevS7Tcp400HDataType_Encoding_DefaultXml,GALSAREXModel.Namespaces.GALSAREXXsd);

        /// <remarks />
        public static ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultBinary=new ExpandedNodeId(GALSAREXModel.IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultBinary,GALSAREXModel.Namespaces.GALSAREXXsd);

        /// <remarks />
        public static ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultXml=new ExpandedNodeId(GALSAREXModel.IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultXml,GALSAREXModel.Namespaces.GALSAREXXsd);

        /// <remarks />
        public static ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultBinary=new ExpandedNodeId(GALSAREXModel.IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultBinary,GALSAREXModel.Namespaces.GALSAREXXsd);

        /// <remarks />
        public static ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultXml=new ExpandedNodeId(GALSAREXModel.IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultXml,GALSAREXModel.Namespaces.GALSAREXXsd);

        /// <remarks />
        public static ExpandedNodeId IcsDevPgPcSettingsDataType_Encoding_DefaultBinary=new ExpandedNodeId(GALSAREXModel.IcsDevPgPcSettingsDataType_Encoding_DefaultBinary,GALSAREXModel.Namespaces.GALSAREXXsd);

        /// <remarks />
        public static ExpandedNodeId IcsDevPgPcSettingsDataType_Encoding_DefaultXml=new ExpandedNodeId(GALSAREXModel.IcsDevPgPcSettingsDataType_Encoding_DefaultXml,GALSAREXModel.Namespaces.GALSAREXXsd);

        /// <remarks />
        public static ExpandedNodeId IcsDevRedundancyDataType_Encoding_DefaultBinary=new ExpandedNodeId(GALSAREXModel.IcsDevRedundancyDataType_Encoding_DefaultBinary,GALSAREXModel.Namespaces.GALSAREXXsd);

        /// <remarks />
        public static ExpandedNodeId IcsDevRedundancyDataType_Encoding_DefaultXml=new ExpandedNodeId(GALSAREXModel.IcsDevRedundancyDataType_Encoding_DefaultXml,GALSAREXModel.Namespaces.GALSAREXXsd);
        #endregion

    }
}
