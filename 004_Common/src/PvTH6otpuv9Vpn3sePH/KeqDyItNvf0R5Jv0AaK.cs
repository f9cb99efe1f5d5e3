/*
 * Fills a type's static delegate fields with delegates for methods that it resolves by metadata
 * token from this assembly's manifest module, which the static constructor caches before any
 * binding runs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using MrIsxht7E1OaQ8eH4VF;

namespace ZENTANOR.PDFSplit.Runtime
{
	internal class DelegateBinder
	{
		internal delegate void ObjectAction(object o);

		internal static Module module;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDelegates(int typemdt)
		{
			// Adds the TypeDef table prefix, so typemdt 5 resolves token 0x02000005.
			Type type = module.ResolveType(33554432 + typemdt);
			FieldInfo[] fields = type.GetFields();
			foreach (FieldInfo fieldInfo in fields)
			{
				// A field token such as 0x04000003 plus 0x06000000 gives 0x0A000003, the MemberRef
				// row with the same row number.
				int metadataToken = fieldInfo.MetadataToken + 100663296;
				MethodInfo method = (MethodInfo)module.ResolveMethod(metadataToken);
				fieldInfo.SetValue(null, (object)Delegate.CreateDelegate(fieldInfo.FieldType, method));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DelegateBinder()
		{
			Wtt10TtPQrykupIK7Yn.pXcpi8yz4Ogd7();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static DelegateBinder()
		{
			Wtt10TtPQrykupIK7Yn.pXcpi8yz4Ogd7();
			module = typeof(DelegateBinder).Assembly.ManifestModule;
		}
	}
}
