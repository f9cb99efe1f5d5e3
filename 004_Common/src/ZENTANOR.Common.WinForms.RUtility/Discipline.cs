/*
 * Flags enum with one bit per discipline, from Architecture at 1 up to ElectricalAnalysis at
 * 0x400, and Any as 0; values combine, e.g. Architecture|Structure is 3.
 */
namespace ZENTANOR.Common.WinForms.RUtility
{
    using System;
    using System.Runtime.CompilerServices;

    [Flags]
    public enum Discipline
    {
        Any = 0,
        ElectricalAnalysis = 0x400,
        PipingAnalysis = 0x200,
        MechanicalAnalysis = 0x100,
        Piping = 0x80,
        Electrical = 0x40,
        Mechanical = 0x20,
        EnergyAnalysis = 0x10,
        MassingAndSite = 8,
        StructuralAnalysis = 4,
        Structure = 2,
        Architecture = 1
    }
}
