namespace ZENTANOR.Common.WinForms.RUtility
{
    using System;

    /// <summary>
    /// Revit附加模块清单(.addin)中的一项
    /// </summary>
    public abstract class RevitAddInItem
    {
        private Guid m_addInId = Guid.Empty;
        // 清单中原样的AddInId文本(不是合法GUID时保留原文)
        private string m_addInIdText;
        private bool m_newFormat;

        public Guid AddInId
        {
            get { return m_addInId; }
            set
            {
                m_addInId = value;
                m_addInIdText = null;
            }
        }

        public string Assembly { get; set; }

        public string FullClassName { get; set; }

        public string VendorId { get; set; }

        public string VendorDescription { get; set; }

        public WarningType SuppressedWarning { get; set; } = WarningType.None;

        internal string GetAddInId()
        {
            if (!string.IsNullOrEmpty(m_addInIdText))
            {
                return m_addInIdText;
            }
            return m_addInId == Guid.Empty ? m_addInIdText : m_addInId.ToString().ToUpper();
        }

        internal void SetAddInId(string value)
        {
            m_addInIdText = value;
        }

        internal void SetNewFormat(bool value)
        {
            m_newFormat = value;
        }
    }

    /// <summary>
    /// 外部应用(Type="Application")
    /// </summary>
    public class RevitAddInApplication : RevitAddInItem
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// 数据库级外部应用(Type="DBApplication")
    /// </summary>
    public class RevitAddInDBApplication : RevitAddInItem
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// 外部命令(Type="Command")
    /// </summary>
    public class RevitAddInCommand : RevitAddInItem
    {
        private LanguageType m_languageType = LanguageType.Unknown;
        // 清单中无法识别的LanguageType原文
        private string m_languageTypeText;

        public string Text { get; set; }

        public string Description { get; set; }

        public string LongDescription { get; set; }

        public string LargeImage { get; set; }

        public string TooltipImage { get; set; }

        public string AvailabilityClassName { get; set; }

        public VisibilityMode VisibilityMode { get; set; }

        public Discipline Discipline { get; set; }

        public LanguageType LanguageType
        {
            get { return m_languageType; }
            set
            {
                m_languageType = value;
                m_languageTypeText = null;
            }
        }

        public string LanguageTypeString
        {
            get
            {
                if (m_languageTypeText != null)
                {
                    return m_languageTypeText;
                }
                return m_languageType == LanguageType.Unknown ? null : m_languageType.ToString();
            }
        }

        internal void SetLanguageTypeString(string value)
        {
            m_languageType = LanguageType.Unknown;
            m_languageTypeText = value;
        }
    }
}
