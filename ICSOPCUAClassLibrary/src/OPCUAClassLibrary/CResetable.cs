/*
 * Marker attribute; GetPropertyList records whether a property carries it.
 */
using System;

namespace OPCUAClassLibrary
{
    public class CResetable : Attribute
    {

        public CResetable() { }
    }
}
