using System.Drawing;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
	public static partial class ZentanorImages
	{
		public static partial class Images
		{
			public static partial class Data
			{
				/// <summary>
				/// Reading this evaluates RootPath first, then Table.Get(163102), passes both to
				/// PubMethod.Combine in that order, and hands the resulting path to
				/// ResourceInfo.LoadImage; the getter adds no checks, so a null or failed load
				/// result, or any exception from those calls, reaches the caller unchanged.
				/// </summary>
				public static Image Database_16
				{
					// NoInlining stops the JIT from folding this getter into its callers, so each
					// read runs as a real call to this accessor; every getter in these classes
					// carries the same attribute, and a new property should carry it too to match.
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Argument order matters only in that RootPath is read before the key is
						// resolved; changing RootPath between two reads changes the path the next
						// read builds, since no earlier result is kept.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163102)));
					}
				}

				/// <summary>
				/// Same pattern as the _16 entry above but with key 163166; the two members of a
				/// pair differ only in the key they pass.
				/// </summary>
				public static Image Database_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163166)));
					}
				}

				/// <summary>
				/// DeleteDataSource2_16 and DeleteDataSource_16 are separate entries with keys
				/// 163230 and 163394, so swapping the two names in calling code selects a different
				/// table entry.
				/// </summary>
				public static Image DeleteDataSource2_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163230)));
					}
				}

				public static Image DeleteDataSource2_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163312)));
					}
				}

				/// <summary>
				/// Keys in this class rise in declaration order, from 163102 at Database_16 to
				/// 165136 at Summary_32, and none is repeated; copying a neighbor's line without
				/// changing the key would make two properties resolve the same path.
				/// </summary>
				public static Image DeleteDataSource_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163394)));
					}
				}

				public static Image DeleteDataSource_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163474)));
					}
				}

				public static Image EditDataSource_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163554)));
					}
				}

				public static Image EditDataSource_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163630)));
					}
				}

				/// <summary>
				/// The key for the _16 member is 163706 and for the _32 member 163798; as
				/// everywhere here, the key alone decides which path this property builds.
				/// </summary>
				public static Image ExportModelDifferences_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163706)));
					}
				}

				public static Image ExportModelDifferences_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163798)));
					}
				}

				/// <summary>
				/// The name is spelled ManageDatasource with a lowercase s, unlike the DataSource
				/// names around it, so lookups by name or text search must use that exact spelling.
				/// </summary>
				public static Image ManageDatasource_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163890)));
					}
				}

				public static Image ManageDatasource_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(163970)));
					}
				}

				/// <summary>
				/// Like its neighbors, this getter reads RootPath at call time, so its path follows
				/// whatever RootPath holds when the property is read.
				/// </summary>
				public static Image RenameDataSource_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164050)));
					}
				}

				public static Image RenameDataSource_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164130)));
					}
				}

				/// <summary>
				/// Key 164210 here and 164300 for the _32 member; the getter body is otherwise
				/// identical to the ExportModelDifferences pair above.
				/// </summary>
				public static Image ResetModelDifferences_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164210)));
					}
				}

				public static Image ResetModelDifferences_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164300)));
					}
				}

				/// <summary>
				/// SelectDataMember and SelectData are distinct pairs with keys 164390/164470 and
				/// 164550/164618, so one cannot stand in for the other.
				/// </summary>
				public static Image SelectDataMember_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164390)));
					}
				}

				public static Image SelectDataMember_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164470)));
					}
				}

				public static Image SelectData_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164550)));
					}
				}

				public static Image SelectData_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164618)));
					}
				}

				/// <summary>
				/// Each read of this property calls ResourceInfo.LoadImage again; a caller that
				/// reads it many times gets one load call per read, not a stored result.
				/// </summary>
				public static Image ServerMode_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164686)));
					}
				}

				public static Image ServerMode_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164754)));
					}
				}

				/// <summary>
				/// SortAsc_16 and SortDesc_16 use keys 164822 and 164946; a caller toggling between
				/// them triggers a fresh lookup and load on each switch.
				/// </summary>
				public static Image SortAsc_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164822)));
					}
				}

				public static Image SortAsc_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164884)));
					}
				}

				public static Image SortDesc_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(164946)));
					}
				}

				public static Image SortDesc_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165010)));
					}
				}

				/// <summary>
				/// Summary_16 and Summary_32 close this class with keys 165074 and 165136, the
				/// highest keys in the class.
				/// </summary>
				public static Image Summary_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165074)));
					}
				}

				public static Image Summary_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165136)));
					}
				}
			}

			/// <summary>
			/// Holds twelve names, six Gradient and six Solid, each in a _16 and _32 pair; keys
			/// continue upward from 165198 to 167414 with no repeats.
			/// </summary>
			public static class DataBars
			{
				/// <summary>
				/// GradientBlueDataBar_16 uses key 165198; like every getter here it returns
				/// LoadImage's result directly, with no null check or fallback image.
				/// </summary>
				public static Image GradientBlueDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165198)));
					}
				}

				public static Image GradientBlueDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165294)));
					}
				}

				/// <summary>
				/// The Gradient entries run Blue, Green, LightBlue, Orange, Purple, Red, and the
				/// Solid entries below repeat that same color order, which keeps paired lookups
				/// easy to match by eye.
				/// </summary>
				public static Image GradientGreenDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165390)));
					}
				}

				public static Image GradientGreenDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165488)));
					}
				}

				public static Image GradientLightBlueDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165586)));
					}
				}

				public static Image GradientLightBlueDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165692)));
					}
				}

				public static Image GradientOrangeDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165798)));
					}
				}

				public static Image GradientOrangeDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165898)));
					}
				}

				public static Image GradientPurpleDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(165998)));
					}
				}

				public static Image GradientPurpleDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166098)));
					}
				}

				public static Image GradientRedDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166198)));
					}
				}

				public static Image GradientRedDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166292)));
					}
				}

				/// <summary>
				/// First of the Solid group, key 166386; a Gradient and a Solid property with the
				/// same color name still resolve different keys and so different paths.
				/// </summary>
				public static Image SolidBlueDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166386)));
					}
				}

				public static Image SolidBlueDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166476)));
					}
				}

				public static Image SolidGreenDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166566)));
					}
				}

				public static Image SolidGreenDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166658)));
					}
				}

				public static Image SolidLightBlueDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166750)));
					}
				}

				public static Image SolidLightBlueDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166850)));
					}
				}

				/// <summary>
				/// Key 166950 here and 167044 for the _32 member; the two differ only in that
				/// integer.
				/// </summary>
				public static Image SolidOrangeDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(166950)));
					}
				}

				public static Image SolidOrangeDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167044)));
					}
				}

				public static Image SolidPurpleDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167138)));
					}
				}

				public static Image SolidPurpleDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167232)));
					}
				}

				/// <summary>
				/// SolidRedDataBar_16 and SolidRedDataBar_32, keys 167326 and 167414, are the last
				/// DataBars members.
				/// </summary>
				public static Image SolidRedDataBar_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167326)));
					}
				}

				public static Image SolidRedDataBar_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167414)));
					}
				}
			}

			/// <summary>
			/// Four names in _16 and _32 pairs, BottomUp, LeftRight, RightLeft and TopDown, with
			/// keys from 167502 to 168026.
			/// </summary>
			public static class Direction
			{
				/// <summary>
				/// BottomUp_16 reads key 167502; the getter matches the Data and DataBars ones step
				/// for step.
				/// </summary>
				public static Image BottomUp_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167502)));
					}
				}

				public static Image BottomUp_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167576)));
					}
				}

				/// <summary>
				/// LeftRight and RightLeft are separate pairs with keys 167650/167726 and
				/// 167802/167878, so their names are not interchangeable even though the words are
				/// the same.
				/// </summary>
				public static Image LeftRight_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167650)));
					}
				}

				public static Image LeftRight_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167726)));
					}
				}

				public static Image RightLeft_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167802)));
					}
				}

				public static Image RightLeft_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167878)));
					}
				}

				/// <summary>
				/// TopDown_16 and TopDown_32 end this class with keys 167954 and 168026.
				/// </summary>
				public static Image TopDown_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(167954)));
					}
				}

				public static Image TopDown_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168026)));
					}
				}
			}

			public static partial class Edit
			{
				/// <summary>
				/// First member of Edit, key 168098; the class repeats the same lookup, join and
				/// load steps and keeps the key sequence rising through 168756.
				/// </summary>
				public static Image Copy_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168098)));
					}
				}

				public static Image Copy_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168154)));
					}
				}

				/// <summary>
				/// Customization_16 reads key 168210 and its _32 member 168284; a failure inside
				/// LoadImage surfaces from this getter, since nothing here catches it.
				/// </summary>
				public static Image Customization_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168210)));
					}
				}

				public static Image Customization_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168284)));
					}
				}

				public static Image Cut_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168358)));
					}
				}

				public static Image Cut_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168412)));
					}
				}

				/// <summary>
				/// Delete_16 and Delete_32 use keys 168466 and 168526; they are distinct from the
				/// DeleteDataSource pairs in Data, which use other keys.
				/// </summary>
				public static Image Delete_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168466)));
					}
				}

				public static Image Delete_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168526)));
					}
				}

				/// <summary>
				/// Edit_16 shares its name with the enclosing class but is an ordinary property,
				/// referenced as Edit.Edit_16; key 168586, and 168642 for the _32 member.
				/// </summary>
				public static Image Edit_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168586)));
					}
				}

				public static Image Edit_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168642)));
					}
				}

				public static Image Paste_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168698)));
					}
				}

				/// <summary>
				/// Paste_32, key 168756, is the last property here and carries the highest key of
				/// all.
				/// </summary>
				public static Image Paste_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ObfuscatedStrings.Table.Get(168756)));
					}
				}
			}
		}
	}
}
