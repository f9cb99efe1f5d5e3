/*
 * Serializable config keys for two text styles, each with font family, size and scale, numbered 0
 * to 5.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System;

    [Serializable]
    public enum TConfigNames
    {
        Text_Normer_FontFamily,
        Text_Normer_FontSize,
        Text_Normer_FontScale,
        Text_Measure_FontFamily,
        Text_Measure_FontSize,
        Text_Measure_FontScale
    }
}
