/*
 * Data types with explicit codes that don't follow declaration order. The date and time kinds use
 * multiples of 1024, from 1024 to 4096.
 */
namespace JalveRia
{
    public enum ETIA_DataType
    {
        S7_Bool = 4,
        S7_String = 0,
        S7_Byte = 10, // 0x0000000A
        S7_Char = 11, // 0x0000000B
        S7_Word = 2,
        S7_Int = 1,
        S7_DWord = 6,
        S7_DInt = 7,
        S7_Real = 3,
        S7_LReal = 8,
        S7_Time_Of_Day = 3072, // 0x00000C00
        S7_Time = 2048, // 0x00000800
        S7_Date_And_Time = 4096, // 0x00001000
        S7_Date = 1024, // 0x00000400
    }
}
