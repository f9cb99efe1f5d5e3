using ZENTANOR.Common.Shared;
using System;
namespace ZENTANOR.Common.Configration
{	
	/// <summary>
	/// 支持性配置文件
	/// </summary>
	public class ConfigSupport : ConfigFile
	{
        private static ConfigSupport m_support = null;
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigSupport"/> class.
		/// </summary>
		/// <param name="strConfigFileName">Name of the STR config file.</param>
		protected ConfigSupport(String strConfigFileName)
			: base(ConfigFileFormats.Binary, strConfigFileName)
		{

		}

        /// <summary>
        /// 获取<see cref="ConfigSupport"/>的默认对象。
        /// </summary>
        public static ConfigSupport Default
        {
            get
            {
                // Created on the first access to Default. Later accesses return the same
                // binary-format instance, backed by Support.config in the basic config folder.
                if (m_support == null)
                {
                    m_support = new ConfigSupport(
                        PubMethod.Combine(AppBaseInfo.AppBasicConfigFilePath,
                                          "Support.config"));
                }
                return m_support;
            }
        }
	}
}
