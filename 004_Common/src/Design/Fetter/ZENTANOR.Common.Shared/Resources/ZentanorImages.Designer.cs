using System.Drawing;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
	public static partial class ZentanorImages
	{
		public static partial class Images
		{
			public static partial class ToolboxItems
			{
				public static Image Chart2_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(229978))); }
				}

				public static Image CheckBox2_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230056))); }
				}

				public static Image CheckBox2_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230140))); }
				}

				public static Image CrossbandBox_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230224))); }
				}

				public static Image CrossbandBox_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230314))); }
				}

				public static Image CrossbandLine_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230404))); }
				}

				public static Image CrossbandLine_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230496))); }
				}

				public static Image Label_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230588))); }
				}

				public static Image Label_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230664))); }
				}

				public static Image LineItem_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230740))); }
				}

				public static Image LineItem_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230822))); }
				}

				public static Image PageBreak_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230904))); }
				}

				public static Image PageBreak_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(230988))); }
				}

				public static Image PageInfo_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231072))); }
				}

				public static Image PageInfo_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231154))); }
				}

				public static Image Panel_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231236))); }
				}

				public static Image Panel_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231312))); }
				}

				public static Image PictureBox_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231388))); }
				}

				public static Image PictureBox_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231474))); }
				}

				public static Image PivotGrid_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231560))); }
				}

				public static Image PivotGrid_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231644))); }
				}

				public static Image Pointer_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231728))); }
				}

				public static Image Pointer_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231808))); }
				}

				public static Image Report2_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231888))); }
				}

				public static Image Report2_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(231968))); }
				}

				public static Image RichText_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232048))); }
				}

				public static Image RichText_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232130))); }
				}

				public static Image Shape_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232212))); }
				}

				public static Image Shape_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232288))); }
				}

				public static Image Sparkline_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232364))); }
				}

				public static Image Sparkline_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232448))); }
				}

				public static Image Subreport_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232532))); }
				}

				public static Image Subreport_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232616))); }
				}

				public static Image TableOfContent_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232700))); }
				}

				public static Image TableOfContent_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232794))); }
				}

				public static Image Table_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232888))); }
				}

				public static Image Table_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(232964))); }
				}

				public static Image ZipCode_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233040))); }
				}

				public static Image ZipCode_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233120))); }
				}
			}

			public static class Trendlines
			{
				public static Image Exponential_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233200))); }
				}

				public static Image Exponential_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233282))); }
				}

				public static Image LinearForecast_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233364))); }
				}

				public static Image LinearForecast_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233452))); }
				}

				public static Image Linear_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233540))); }
				}

				public static Image Linear_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233612))); }
				}

				public static Image TrendNone_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233684))); }
				}

				public static Image TrendNone_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233762))); }
				}

				public static Image TwoPeriodMovingAverage_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233840))); }
				}

				public static Image TwoPeriodMovingAverage_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(233944))); }
				}
			}

			public static class Zoom
			{
				public static Image Zoom100_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234048))); }
				}

				public static Image Zoom100_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234110))); }
				}

				public static Image Zoom2_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234172))); }
				}

				public static Image Zoom2_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234230))); }
				}

				public static Image ZoomIn_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234288))); }
				}

				public static Image ZoomIn_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234348))); }
				}

				public static Image ZoomOut_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234408))); }
				}

				public static Image ZoomOut_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234470))); }
				}

				public static Image Zoom_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234532))); }
				}

				public static Image Zoom_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234588))); }
				}
			}
		}

		public static partial class Office2013
		{
			public static partial class Actions
			{
				public static Image AddFile_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234644))); }
				}

				public static Image AddFile_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234720))); }
				}

				public static Image AddItem_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234796))); }
				}

				public static Image AddItem_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234872))); }
				}

				public static Image Add_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(234948))); }
				}

				public static Image Add_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(235016))); }
				}

				public static Image Apply_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(235084))); }
				}

				public static Image Apply_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(235156))); }
				}

				public static Image Cancel_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(235228))); }
				}

				public static Image Cancel_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(235302))); }
				}

				public static Image ClearFormatting_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(235376))); }
				}

				public static Image ClearFormatting_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(235468))); }
				}

				public static Image Clear_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EncryptedStrings.Decode(235560))); }
				}
			}
		}
	}
}
