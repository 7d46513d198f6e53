namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Device IDs of the DAQ accessories that name their ID here rather than as a literal; each ID
    /// is the hex suffix of the accessory's catalog item name.
    /// </summary>
    internal enum AccessoryType : uint
    {
        BNC2090_45F = 0x45F,
        BNC2110_4D8 = 0x4D8,
        BNC2111_4D7 = 0x4D7,
        BNC2120_4E7 = 0x4E7,
        CB68LP_454 = 0x454,
        SC2042RTD_461 = 0x461,
        SC2043SG_463 = 0x463,
        SC2060_46C = 0x46C,
        SC2061_46D = 0x46D,
        SC2062_46E = 0x46E,
        SC2075_474 = 0x474,
        SCB100_44C = 0x44C,
        SCB68_44A = 0x44A,
        TBX68_492 = 0x492,
    }
}
