using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using EAULc2t3lerVAGKI4Jb;

namespace ZENTANOR.PDFSplit.Properties
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Resources()
		{
			MrIsxht7E1OaQ8eH4VF.Wtt10TtPQrykupIK7Yn.pXcpi8yz4Ogd7();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				bool isMissing = Resources.resourceMan == null;
				ResourceManager resourceManager;
				if (isMissing)
				{
					resourceManager = new ResourceManager("ZENTANOR.PDFSplit.Properties.Resources", typeof(Resources).Assembly);
					Resources.resourceMan = resourceManager;
				}
				ResourceManager result = Resources.resourceMan;
				return result;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				CultureInfo cultureInfo = Resources.resourceCulture;
				return cultureInfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Resources.resourceCulture = value;
			}
		}

		internal static Bitmap Image1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = Resources.ResourceManager.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(324398), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Image2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = Resources.ResourceManager.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(324446), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Image3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = Resources.ResourceManager.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(324478), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Image4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = Resources.ResourceManager.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(324510), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Image5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = Resources.ResourceManager.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(324552), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Image6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = Resources.ResourceManager.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(324616), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Image7
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = Resources.ResourceManager.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(324660), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Image8
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = Resources.ResourceManager.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(324706), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Image9
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = Resources.ResourceManager.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(324742), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
	}
}
