/*
 * Exposes image assets as static read-only properties, grouped by nested static classes whose
 * names match the folder segment of each asset path. Every getter builds a relative path of the
 * form Office2013/<Group>/<Name>.png, joins it to RootPath through PubMethod.Combine, and returns
 * whatever ResourceInfo.LoadImage gives for that combined path. No property stores its result in a
 * field, so each read repeats the combine and the load. Whether two reads return the same Image
 * instance depends entirely on ResourceInfo.LoadImage. The properties share no mutable state and
 * need no call order, so they can be read independently and in any sequence.
 */
using System.Drawing;

using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared {
	public static partial class ZentanorImages {
		public static partial class Office2013 {
			public static partial class Pages {
				/// <summary>
				/// PageOrientation_32 resolves to Office2013/Pages/PageOrientation_32.png. The only
				/// link between the property and its file is this string literal, so renaming one
				/// does not rename the other.
				/// </summary>
				public static Image PageOrientation_32 {
					// NoInlining stops the JIT from folding this getter into its callers, so every
					// read is a real call to the accessor. Every getter in this block carries the
					// same attribute, and new properties follow that pattern.
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PageOrientation_32.png"));
				}
				/// <summary>
				/// The PaperKind_ properties have no numeric suffix in either the property name or
				/// the file name. The text after PaperKind_ is copied verbatim into the file name,
				/// e.g. PaperKind_A3 becomes PaperKind_A3.png.
				/// </summary>
				public static Image PaperKind_A3 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperKind_A3.png"));
				}
				/// <summary>
				/// Tracing one read: PaperKind_A4 passes RootPath and
				/// "Office2013/Pages/PaperKind_A4.png" to PubMethod.Combine, then hands the
				/// combined string to ResourceInfo.LoadImage and returns its Image unchanged.
				/// </summary>
				public static Image PaperKind_A4 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperKind_A4.png"));
				}
				public static Image PaperKind_A5 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperKind_A5.png"));
				}
				public static Image PaperKind_A6 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperKind_A6.png"));
				}
				/// <summary>
				/// The Executive, Legal, Letter and Tabloid entries follow the same pattern as the
				/// A-series ones. Only the final file-name segment changes between them.
				/// </summary>
				public static Image PaperKind_Executive {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperKind_Executive.png"));
				}
				public static Image PaperKind_Legal {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperKind_Legal.png"));
				}
				public static Image PaperKind_Letter {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperKind_Letter.png"));
				}
				public static Image PaperKind_Tabloid {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperKind_Tabloid.png"));
				}
				/// <summary>
				/// PaperSize_16 and PaperSize_32 form a pair whose numeric suffix appears
				/// identically in the property name and the file name. Nothing in the getter picks
				/// or scales a size; each suffix is simply a separate file.
				/// </summary>
				public static Image PaperSize_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperSize_16.png"));
				}
				public static Image PaperSize_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Pages/PaperSize_32.png"));
				}
			}
			/// <summary>
			/// People is not declared partial, so every member it has is declared in this block.
			/// Its properties come in _16/_32 pairs that differ only in that suffix, both in the
			/// name and in the path.
			/// </summary>
			public static class People {
				/// <summary>
				/// AssignToMe_16 and AssignTo_16 are separate files,
				/// Office2013/People/AssignToMe_16.png and Office2013/People/AssignTo_16.png.
				/// Despite the similar names, one never falls back to the other.
				/// </summary>
				public static Image AssignToMe_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/AssignToMe_16.png"));
				}
				public static Image AssignToMe_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/AssignToMe_32.png"));
				}
				public static Image AssignTo_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/AssignTo_16.png"));
				}
				public static Image AssignTo_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/AssignTo_32.png"));
				}
				/// <summary>
				/// Customer, Employee, Role, Team and UserGroup all follow the pair pattern under
				/// Office2013/People/. Adding another entry means adding both the property and a
				/// file whose stem equals the property name.
				/// </summary>
				public static Image Customer_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/Customer_16.png"));
				}
				public static Image Customer_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/Customer_32.png"));
				}
				public static Image Employee_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/Employee_16.png"));
				}
				public static Image Employee_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/Employee_32.png"));
				}
				/// <summary>
				/// The property name and the file stem are identical here as everywhere else:
				/// PublicFix_16 loads Office2013/People/PublicFix_16.png.
				/// </summary>
				public static Image PublicFix_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/PublicFix_16.png"));
				}
				public static Image PublicFix_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/PublicFix_32.png"));
				}
				public static Image Role_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/Role_16.png"));
				}
				public static Image Role_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/Role_32.png"));
				}
				public static Image Team_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/Team_16.png"));
				}
				public static Image Team_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/Team_32.png"));
				}
				public static Image UserGroup_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/UserGroup_16.png"));
				}
				public static Image UserGroup_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/People/UserGroup_32.png"));
				}
			}
			/// <summary>
			/// Print is not partial and holds four _16/_32 pairs under Office2013/Print/. Each
			/// getter calls Combine and LoadImage again on every access.
			/// </summary>
			public static class Print {
				/// <summary>
				/// Preview_16 loads Office2013/Print/Preview_16.png. Callers that read it
				/// repeatedly, for example while building a menu, trigger one LoadImage call per
				/// read.
				/// </summary>
				public static Image Preview_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Print/Preview_16.png"));
				}
				public static Image Preview_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Print/Preview_32.png"));
				}
				public static Image PrintDialog_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Print/PrintDialog_16.png"));
				}
				public static Image PrintDialog_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Print/PrintDialog_32.png"));
				}
				/// <summary>
				/// PrintViaPDF keeps its mixed casing inside the literal, so the asset name must
				/// match that casing exactly as written.
				/// </summary>
				public static Image PrintViaPDF_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Print/PrintViaPDF_16.png"));
				}
				public static Image PrintViaPDF_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Print/PrintViaPDF_32.png"));
				}
				/// <summary>
				/// Print_16 shares its stem with the enclosing class name, giving the path
				/// Office2013/Print/Print_16.png with Print appearing twice.
				/// </summary>
				public static Image Print_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Print/Print_16.png"));
				}
				public static Image Print_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Print/Print_32.png"));
				}
			}
			/// <summary>
			/// Programming is not partial, and every path in it begins with
			/// Office2013/Programming/. Each of its properties comes as a _16/_32 pair.
			/// </summary>
			public static class Programming {
				public static Image BugReport_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/BugReport_16.png"));
				}
				public static Image BugReport_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/BugReport_32.png"));
				}
				public static Image Build_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Build_16.png"));
				}
				public static Image Build_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Build_32.png"));
				}
				/// <summary>
				/// CSharp_16 spells the language name without a symbol, so the path stays
				/// Office2013/Programming/CSharp_16.png, with no character that would need
				/// escaping.
				/// </summary>
				public static Image CSharp_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/CSharp_16.png"));
				}
				public static Image CSharp_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/CSharp_32.png"));
				}
				public static Image ForceTesting_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ForceTesting_16.png"));
				}
				public static Image ForceTesting_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ForceTesting_32.png"));
				}
				/// <summary>
				/// IDE_16 and IDE_32 are upper-case stems, and the literal reproduces that casing
				/// exactly.
				/// </summary>
				public static Image IDE_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/IDE_16.png"));
				}
				public static Image IDE_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/IDE_32.png"));
				}
				public static Image OperatingSystem_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/OperatingSystem_16.png"));
				}
				public static Image OperatingSystem_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/OperatingSystem_32.png"));
				}
				public static Image ProgrammingLanguage_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ProgrammingLanguage_16.png"));
				}
				public static Image ProgrammingLanguage_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ProgrammingLanguage_32.png"));
				}
				/// <summary>
				/// ProjectDirectory, ProjectFile and Project are three distinct stems. A prefix
				/// match is never used, so Project_16 loads only
				/// Office2013/Programming/Project_16.png.
				/// </summary>
				public static Image ProjectDirectory_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ProjectDirectory_16.png"));
				}
				public static Image ProjectDirectory_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ProjectDirectory_32.png"));
				}
				public static Image ProjectFile_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ProjectFile_16.png"));
				}
				public static Image ProjectFile_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ProjectFile_32.png"));
				}
				public static Image Project_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Project_16.png"));
				}
				public static Image Project_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Project_32.png"));
				}
				public static Image Scripts_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Scripts_16.png"));
				}
				public static Image Scripts_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Scripts_32.png"));
				}
				/// <summary>
				/// ShowTestReport_16 follows the same Combine-then-LoadImage path as every other
				/// getter. It adds no condition or fallback of its own.
				/// </summary>
				public static Image ShowTestReport_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ShowTestReport_16.png"));
				}
				public static Image ShowTestReport_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/ShowTestReport_32.png"));
				}
				public static Image Solution_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Solution_16.png"));
				}
				public static Image Solution_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Solution_32.png"));
				}
				public static Image Tag_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Tag_16.png"));
				}
				public static Image Tag_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Tag_32.png"));
				}
				public static Image Technology_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Technology_16.png"));
				}
				public static Image Technology_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/Technology_32.png"));
				}
				/// <summary>
				/// VB_16 and VB_32 close the Programming group. Like the rest, their literals are
				/// the sole source of the asset location.
				/// </summary>
				public static Image VB_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/VB_16.png"));
				}
				public static Image VB_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Programming/VB_32.png"));
				}
			}
			public static partial class Reports {
				/// <summary>
				/// Reports is partial, like Pages, and its paths live under Office2013/Reports/.
				/// AddFooter_16 resolves to Office2013/Reports/AddFooter_16.png.
				/// </summary>
				public static Image AddFooter_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Reports/AddFooter_16.png"));
				}
				public static Image AddFooter_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Reports/AddFooter_32.png"));
				}
				/// <summary>
				/// AddGroupFooter and AddGroupHeader use the same stem-equals-property rule. The
				/// Group infix is part of the file name, so AddGroupFooter_16 and AddFooter_16 load
				/// different files.
				/// </summary>
				public static Image AddGroupFooter_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Reports/AddGroupFooter_16.png"));
				}
				public static Image AddGroupFooter_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Reports/AddGroupFooter_32.png"));
				}
				/// <summary>
				/// AddGroupHeader_16 loads Office2013/Reports/AddGroupHeader_16.png through the
				/// same Combine and LoadImage calls as every getter above.
				/// </summary>
				public static Image AddGroupHeader_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013/Reports/AddGroupHeader_16.png"));
				}
			}
		}
	}
}
