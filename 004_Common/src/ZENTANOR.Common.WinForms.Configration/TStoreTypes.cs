/*
 * Storage types with explicit values Integer 1, Double 2 and String 3; none is 0.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System;

    [Serializable]
    public enum TStoreTypes
    {
        String = 3,
        Integer = 1,
        Double = 2
    }
}
