namespace ZENTANOR.Common.WinForms.RUtility
{
    /// <summary>
    /// MsiGetProductInfo的属性名
    /// </summary>
    public static class ProductPropertiesNames
    {
        public const string INSTALLPROPERTY_PRODUCTNAME = "ProductName";
    }
}
