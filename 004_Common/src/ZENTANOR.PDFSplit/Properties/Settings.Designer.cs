using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace ZENTANOR.PDFSplit.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance;

		public static Settings Default
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				Settings result = Settings.defaultInstance;
				return result;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Settings()
		{
			MrIsxht7E1OaQ8eH4VF.Wtt10TtPQrykupIK7Yn.pXcpi8yz4Ogd7();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Settings()
		{
			MrIsxht7E1OaQ8eH4VF.Wtt10TtPQrykupIK7Yn.pXcpi8yz4Ogd7();
			Settings.defaultInstance = (Settings)ApplicationSettingsBase.Synchronized(new Settings());
		}
	}
}
