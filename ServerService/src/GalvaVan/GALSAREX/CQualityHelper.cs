/*
 * Hands out status codes from a fixed table in round-robin order on each call, as the class
 * summary describes for smoke tests.
 */
using System;
using System.Xml.Serialization;
using System.ServiceProcess;
using Opc.Ua;
using BriraVan;
using DorvaVel;
using S7AClassLibrary;
using UnifiedAutomation.UaServer;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// class supporting statuscode for SMOKETESTS tests
    /// </summary>
    public class CQualityHelper
    {
        /// <summary>
        /// Starts at 0 and is incremented before use, so the first call returns the second table
        /// entry.
        /// </summary>
        int index;
        UInt32[] m_usedStatusCodes = {   StatusCodes.Good, 
                                0x00300000, 
                                0x00D90000, 
                                0x00A60000, 
                                0x00AA0000, 
                                0x002E0000, 
                                0x00A50000, 
                                0x00BA0000, 
                                0x40000000, 
                                0x40A40000, 
                                0x40DE0000, 
                                0x40E20000, 
                                0x40900000, 
                                0x40930000, 
                                0x40950000, 
                                0x40910000, 
                                0x80000000, 
                                0x80350000, 
                                0x80350000, 
                                0x80050000, 
                                0x80380000, 
                                0x80060000, 
                                0x80020000, 
                                0x809B0000  };

        /// <summary>
        /// With 24 entries, calls 1 to 23 return entries 1 to 23, and call 24 wraps to index 0 and
        /// returns StatusCodes.Good. The UInt32 entry is converted implicitly to StatusCode. Not
        /// synchronized.
        /// </summary>
        public StatusCode NextStatusCode()
        {
            index++;
            index %= m_usedStatusCodes.Length;
            return m_usedStatusCodes[index];
        }


    }




}
