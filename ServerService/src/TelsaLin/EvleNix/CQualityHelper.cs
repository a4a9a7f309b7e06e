using System;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    /// <summary>
    /// Class that helps with creating a wide variety of OPC UA standard status codes.
    /// </summary>
    public class CQualityHelper
    {
        /// <summary>
        /// Function to increment internal counter and return next status code.
        /// A rotating series of a variety of status codes.
        /// </summary>
        /// <returns></returns>
        public StatusCode NextStatusCode()
        {
            //increment internal index
            index++;
            // Incrementing before the lookup means the first call returns entry 1, and entry 0 is
            // first returned on the 24th call. The modulo keeps index within 0 to 23, so the
            // counter never grows past the array. Each instance keeps its own position.
            index %= m_usedStatusCodes.Length;

            //return next status code
            return m_usedStatusCodes[index];
        }

        /// <summary>
        /// Array of good, uncertain and bad status codes.
        /// Perform round-robin through this array to set a variety of status codes.
        /// </summary>
        private uint[] m_usedStatusCodes = new uint[]{
            0x00000000,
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
            0x809B0000
        };

        /// <summary>
        /// Internal status code index tracking variable.
        /// </summary>
        private int index;
    }
}
