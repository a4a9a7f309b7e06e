using System;
using System.IO;
using System.Linq;
using BriraVan;
using S7AClassLibrary;
using Xunit;

namespace Tests
{
    public class DriverCoreTests
    {
        // The README example: a TCP S7 channel with a device and a data block, saved and opened again.
        [Fact]
        public void ExampleBuildsSavesAndReopensAConfiguration()
        {
            string file = Path.Combine(Path.GetTempPath(), "DriverCoreTests", "Example.S7A");

            var drv = new CS7ADrv();
            Assert.Equal(0, drv.Initialize());          // finds the driver (here its stand-in) by ProgID GalvaVan.S7ADrv
            drv.NewConfigurationOnline();
            drv.GetChannelList();
            Assert.True(drv.AddChannel(CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvObjectBase.EAdd_Positions.end, 0));
            var channel = (CS7AChannel_TCP_S7)drv.ChannelList.Single();
            Assert.True(channel.AddDevice(CICSDrvObjectBase.EAdd_Positions.end, 0));
            var device = (CS7ADevice_TCP_S7)channel.DeviceList.Single();
            int dataBlockHandle = 0;
            Assert.True(device.AddDataBlock(CICSDrvObjectBase.EAdd_Positions.end, 0, ref dataBlockHandle));
            Assert.True(device.ValidatePropertyValue(true, () => device.PrimaryIPAddr, "127.0.0.1"));
            device.PrimaryIPAddr = null;
            Assert.True(device.GetPropertyValue(() => device.PrimaryIPAddr));
            Assert.Equal("127.0.0.1", device.PrimaryIPAddr);
            drv.SaveConfigurationAsOnline(file);
            Assert.True(drv.FileSaved);

            drv.NewConfigurationOnline();
            drv.OpenConfigurationFile(file);
            drv.ClearChannelList();
            drv.GetChannelList();
            channel = (CS7AChannel_TCP_S7)drv.ChannelList.Single();
            channel.GetDeviceList();
            device = (CS7ADevice_TCP_S7)channel.DeviceList.Single();
            device.GetDataBlockList();
            Assert.Equal(file, drv.FullConfigurationFileName);
            Assert.Equal("127.0.0.1", device.PrimaryIPAddr);
            Assert.IsType<CS7ADataBlock_PhysS7_TCP_IP>(device.DataBlockList.Single());
        }

        private static CS7AChannel_TCP_S7 NewChannel(out CS7ADrv drv)
        {
            drv = new CS7ADrv();
            drv.Initialize();
            drv.NewConfigurationOnline();
            drv.GetChannelList();
            drv.AddChannel(CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvObjectBase.EAdd_Positions.end, 0);
            return (CS7AChannel_TCP_S7)drv.ChannelList.Single();
        }

        // A value the driver refuses (a name longer than CONST_MAX_NAME_LEN_CHANNEL) leaves the object as it was and names the property.
        [Fact]
        public void RefusedValueKeepsTheOldValueAndReportsTheProperty()
        {
            var channel = NewChannel(out _);
            bool eventRaised = false;
            channel.PropertyValueChanged += (s, e) => eventRaised = true;

            Assert.False(channel.ValidatePropertyValue(true, () => channel.Name, new string('C', CICSDrv.CONST_MAX_NAME_LEN_CHANNEL + 1)));

            Assert.Equal("Channel1", channel.Name);
            Assert.False(eventRaised);
            Assert.Equal("Name", channel.PropertiesWithErrors.Single().PropertyName);
        }

        // The S7 statistics carry the base layer's attributes: they are offered to OPC UA and reset to 0 in the driver.
        [Fact]
        public void S7StatisticsAreOfferedToOpcUaAndReset()
        {
            NewChannel(out var drv);
            Assert.True(drv.GetPropertiesOfOpcUaCategory("CommunicationTotals", out var names, out _, out _, out _, out _, out _));
            Assert.Contains("UnsolCount", names);

            Assert.True(drv.SetSinglePropertyValueAtRalbeMex("UnsolCount", 7));
            Assert.True(drv.ResetPropertyValues("Statistics"));
            drv.UnsolCount = -1;
            drv.GetPropertyValue(() => drv.UnsolCount);
            Assert.Equal(0, drv.UnsolCount);
        }

        // The data block forms offer the memory areas of the comm way (DB or, on FMS, objects) and the data types of the address syntax.
        [Fact]
        public void DataBlockFormsOfferTheAreasAndTypesOfTheCommWay()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CS7ADrv).TypeHandle);
            var areas = CICSDrvDataBlockPhys.MemArea_Name2EnumDictionary;
            Assert.True(areas.TryGetKey(new CICSDrvDataBlockPhys.CMap_MemArae_CommWay_PLCType(CICSDrvDataBlock.EMemArea_t.MA_DB, CICSDrvChannel.ECommWayFlags_t.TCP_S7, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1500), out string name));
            Assert.Equal("Datablock (DB)", name);
            Assert.False(areas.TryGetKey(new CICSDrvDataBlockPhys.CMap_MemArae_CommWay_PLCType(CICSDrvDataBlock.EMemArea_t.MA_DB, CICSDrvChannel.ECommWayFlags_t.FMS_CIF_50, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.NONE), out _));
            Assert.True(areas.TryGetKey(new CICSDrvDataBlockPhys.CMap_MemArae_CommWay_PLCType(CICSDrvDataBlock.EMemArea_t.MA_OB, CICSDrvChannel.ECommWayFlags_t.FMS_CIF_50, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.NONE), out _));

            var types = CICSDrvDataBlockPhys.DataType_Name2EnumDictionary;
            Assert.True(types.TryGetKey(new CICSDrvDataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax(CICSDrvDataBlock.EDataTypeNum_t.DT_WORD, CICSDrvChannel.ECommWayFlags_t.TCP_S7, CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7_IEC), out _));
            Assert.False(types.TryGetKey(new CICSDrvDataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax(CICSDrvDataBlock.EDataTypeNum_t.DT_REAL, CICSDrvChannel.ECommWayFlags_t.TCP_S7, CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7_IEC), out _));
        }

        // The driver parses an I/O address into the symbol's address fields (the server's symbols rest on it).
        [Fact]
        public void ParseAddressStringFillsTheSymbol()
        {
            var channel = NewChannel(out var drv);
            channel.AddDevice(CICSDrvObjectBase.EAdd_Positions.end, 0);
            var symbol = new CICSDrvSymbol();

            Assert.True(drv.ParseAddressString("Device1:DB10.DBW4", ref symbol));

            Assert.Equal(0u, symbol.ParseError);
            Assert.Equal(CICSDrvDataBlock.EMemArea_t.MA_DB, symbol.MemArea);
            Assert.Equal(10u, symbol.DBNo);
            Assert.Equal(4u, symbol.Index);
            Assert.Equal(CICSDrv.EDataTypeNum_t.DATA_TYPE_WORD_NUM, symbol.DataType);
            Assert.Equal((uint)channel.DeviceList.Single().Handle, symbol.DeviceHandle);
        }

        private class CChangeSink : CICSDrvOLEWrapper.CPropertyChangeSink
        {
            public string Changed;
            public override void SendPropValueChangedMessage(string objectName, string propertyName, uint operation, object valueOld, object valuenew)
            {
                Changed = objectName + "." + propertyName + "=" + valuenew;
            }
        }

        // A connected property-change sink hears of a value the driver took over.
        [Fact]
        public void PropertyChangeSinkHearsOfAChange()
        {
            var channel = NewChannel(out var drv);
            var sink = new CChangeSink();
            Assert.Equal(0, drv.ConnectToPropertyChangeSink(sink, out uint cookie));

            channel.ValidatePropertyValue(true, () => channel.Name, "Line1");
            Assert.Equal("Channel1.Name=Line1", sink.Changed);

            Assert.Equal(0, drv.DisconnectFromPropertyChangeSink(cookie));
        }

        // A second wrapper, as the symbol objects' base class makes one, leaves the connected driver working.
        [Fact]
        public void ASecondWrapperLeavesTheDriverWorking()
        {
            var channel = NewChannel(out _);
            new CS7AOLEWrapper();
            Assert.True(channel.ValidatePropertyValue(true, () => channel.Name, "Line1"));
        }

        // SetOPCDataAddress that the driver fails (its stand-in has no such method) returns the error code.
        [Fact]
        public void FailedSetOpcDataAddressReturnsTheError()
        {
            var wrapper = new CS7AOLEWrapper();
            Assert.Equal(0, wrapper.Initialize("GalvaVan.S7ADrv"));
            int value = 0;
            Assert.NotEqual(0, wrapper.SetOPCDataAddress("Device1:DB10.DBW4", 0, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value, ref value));
        }

        // A TIA symbol with a quoted data block name keeps one tree level per segment.
        [Fact]
        public void TiaSymbolWithQuotedBlockNameKeepsItsLevels()
        {
            var symbols = new CS7ADevice_TIA.CTiaSymbols();
            symbols.Symbols.Add(new CS7ADevice_TIA.CTiaSymbol { Name = "\"DB1\".Motor.Speed" });
            var filterData = new CS7ADevice_TIA.CTiaSymbolFilterData();
            Assert.True(filterData.AnalyzeSymbols(symbols));
            Assert.Equal(3, filterData.SymLevels.Count);
            Assert.Equal("\"DB1\"", filterData.SymLevels[0].Symbols.Single());
        }
    }
}
