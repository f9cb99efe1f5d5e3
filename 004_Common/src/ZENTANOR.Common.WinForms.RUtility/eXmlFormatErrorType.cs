namespace ZENTANOR.Common.WinForms.RUtility
{
    /// <summary>
    /// 附加模块清单XML格式错误类型
    /// </summary>
    public enum eXmlFormatErrorType
    {
        XmlContainInvalidRootType,
        XmlAddinHasInvalidElement,
        XmlAddinHasInvalidAttributeValue
    }
}
