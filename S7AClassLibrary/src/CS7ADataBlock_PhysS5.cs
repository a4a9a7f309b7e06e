/*
 * Physical S5 data block settings: the DB number, marked for OPC UA under AddressSettings as
 * DBNumber with IsVariable false, and a transfer DB number. Both are unsigned 16-bit values stored
 * without checks.
 */
using BriraVan;
using System;
using System.ComponentModel;

namespace S7AClassLibrary
{
    // Physical S5 data block (TCP S5).
    public class CS7ADataBlock_PhysS5 : BriraVan.CICSDrvDataBlockPhys
    {
        [Category("Configuration")]
        [COpcUaAttribute("AddressSettings", UaDisplayName = "DBNumber", IsVariable = false)]
        public UInt16 DBNumber
        {
            get { return dbNumber; }
            set { dbNumber = value; }
        }

        [Category("Configuration")]
        public UInt16 TransferDB
        {
            get { return transferDB; }
            set { transferDB = value; }
        }

        public CS7ADataBlock_PhysS5(int datablockHandle, CICSDrvDevice device) : base(datablockHandle, device) { }

        private UInt16 dbNumber;
        private UInt16 transferDB;
    }
}
