/*
 * Declares a callback type for changed scalar driver property values, the access-control groups,
 * and a flags enum of permission bits. Each permission bit is split into a group part and an other
 * part.
 */
using System;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

using BriraVan;

using S7ACallback;
using LANTAVIA.Background;
using System.ServiceModel;
using ServerService;

namespace GalvaVan.GALSAREX
{
    public delegate void DataVariableChanged(CDrvPropertyValueOfScalarType datasource);

    public enum EAccessControlGroup
    {
        None,
        John,
        Operators,
        Root
    }

    [Flags]
    public enum EAccessPermissions
    {
        GroupRead   = 0x01,
        GroupWrite  = 0x02,
        GroupBrowse = 0x04,
        GroupReadWrite = 0x03,

        OtherRead   = 0x08,
        OtherWrite  = 0x10,
        OtherBrowse = 0x20,
        OtherReadWrite = 0x18,

        /// <summary>
        /// Each combined value ORs the group bit with the matching other bit, e.g. Read = 0x01 |
        /// 0x08 = 0x09. ReadWrite = 0x03 | 0x18 = 0x1B.
        /// </summary>
        Read   = 0x09,
        Write  = 0x12,
        Browse = 0x24,
        ReadWrite = 0x1B
    }


}
