// The S7A object classes under the names this program uses, joined to the driver base classes of
// BriraVan (CICSDrv*) and the S7AClassLibrary classes that the driver model builds.
global using CS7AObjectBase = BriraVan.CICSDrvObjectBase;
global using CS7AChannel = BriraVan.CICSDrvChannel;
global using CS7ADevice = BriraVan.CICSDrvDevice;
global using CS7ADataBlock = BriraVan.CICSDrvDataBlockPolled;
global using CS7ADataBlockPhys = BriraVan.CICSDrvDataBlockPhys;
global using CS7ASymbol = BriraVan.CICSDrvSymbol;
global using CS7ASymbolBase = BriraVan.CICSDrvSymbolBase;
global using CS7AObjectsWhSymbolList = BriraVan.CICSDrvObjectsWhSymbolList;
global using CS7AChannel_MPI_PB_CIF50 = S7AClassLibrary.CS7AChannel_MPI_PB_CIF;
global using CS7ADevice_MPI_PB_CIF50 = S7AClassLibrary.CS7ADevice_MPI_PB_CIF;
global using CS7AChannel_PG_PC_Interface = S7AClassLibrary.CS7AChannel_PG_PC;
global using CS7AChannel_Alarm = S7AClassLibrary.CS7AChannel_TCP_S7_Alarm;
global using CS7ADataBlock_Alarm = S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm;
global using CS7ADataBlock_S7_TCP_IP = S7AClassLibrary.CS7ADataBlock_PhysS7_TCP_IP;
global using BriraVan;
global using CS7ADevice_S7_TCP_IP = S7AClassLibrary.CS7ADevice_TCP_S7;
global using CS7ADevice_S5_TCP_IP = S7AClassLibrary.CS7ADevice_TCP_S5;
global using CS7ADevice_Alarm = S7AClassLibrary.CS7ADevice_TCP_S7_Alarm;
global using PropertyValueChangedEventHandler = BriraVan.PropertyValueChangedEventHandler;
