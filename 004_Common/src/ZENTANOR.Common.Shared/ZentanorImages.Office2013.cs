/*
 * Exposes the Office 2013 icon set as static Image properties, grouped into nested classes by
 * folder: Export, Filter, Find and Format. Each getter joins ZentanorImages.RootPath with a fixed
 * relative path through PubMethod.Combine and returns whatever ResourceInfo.LoadImage gives back
 * for that path. Nothing is stored in these classes, so every read repeats the path join and the
 * load, and RootPath is read afresh each time. Icons come in pairs: the _16 property names the
 * plain file, and the _32 property names the same file with a _32x32 suffix.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Skins;

namespace ZENTANOR.Common.Shared
{
  public static partial class ZentanorImages
  {
    public static partial class Office2013
    {
      public static partial class Export
      {
        /// <summary>
        /// Worked example of the path rule: this getter passes "Office_2013/Export/ExportToXLS.png"
        /// as the relative part, so the loaded file sits under RootPath, then Office_2013, then
        /// Export. In this file the subfolder always matches the enclosing class name, and the top
        /// folder is Office_2013 for the Office2013 class.
        /// </summary>
        public static Image ExportToXLS_16
        {
          // NoInlining stops the JIT from folding this getter into its caller, so each read runs
          // in a call frame of its own. Every getter here carries the attribute, and a getter
          // copied from this one keeps that behaviour only if the attribute is copied with it.
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Export/ExportToXLS.png")); }
        }

        /// <summary>
        /// The 32-pixel variant differs from its _16 partner only by "_32x32" inserted before
        /// ".png", so ExportToXLS.png becomes ExportToXLS_32x32.png. The property suffix _32 and
        /// the file suffix _32x32 are spelled differently, so a new pair has to follow both
        /// conventions.
        /// </summary>
        public static Image ExportToXLS_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Export/ExportToXLS_32x32.png")); }
        }

        /// <summary>
        /// The relative path is a plain string literal, so the compiler never checks it against a
        /// real file. A misspelled name or folder compiles cleanly and only comes to light when
        /// this getter is read and LoadImage receives the path.
        /// </summary>
        public static Image ExportToXML_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Export/ExportToXML.png")); }
        }

        /// <summary>
        /// Same pair rule as above: ExportToXML.png for the 16 variant, ExportToXML_32x32.png here.
        /// </summary>
        public static Image ExportToXML_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Export/ExportToXML_32x32.png")); }
        }

        /// <summary>
        /// The literal uses forward slashes, and joining it to the root is left entirely to
        /// PubMethod.Combine. How separators appear in the final path is decided in that call, not
        /// in this getter.
        /// </summary>
        public static Image ExportToXPS_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Export/ExportToXPS.png")); }
        }

        public static Image ExportToXPS_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Export/ExportToXPS_32x32.png")); }
        }

        /// <summary>
        /// Members appear in ordinal order of property name, which is why Export_16 follows
        /// ExportToXPS_32: the underscore sorts after capital letters. The property cannot be named
        /// plain Export, because C# forbids a member with the same name as its enclosing class, and
        /// the size suffix keeps it legal while the file stays Export.png.
        /// </summary>
        public static Image Export_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Export/Export.png")); }
        }

        /// <summary>
        /// Loads Export_32x32.png, the larger partner of the base Export icon.
        /// </summary>
        public static Image Export_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Export/Export_32x32.png")); }
        }
      }

      /// <summary>
      /// Unlike Export and Format, Filter is declared without partial, so all of its members have
      /// to live in this single declaration. A second class named Filter inside Office2013 would
      /// not compile unless both declarations were marked partial.
      /// </summary>
      public static class Filter
      {
        /// <summary>
        /// Each Filter getter builds its path under "Office_2013/Filter/", for example
        /// ClearFilter.png here. Nothing caches the result, so two reads make two LoadImage calls.
        /// </summary>
        public static Image ClearFilter_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/ClearFilter.png")); }
        }

        public static Image ClearFilter_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/ClearFilter_32x32.png")); }
        }

        /// <summary>
        /// The file stem equals the property name minus its size suffix, here
        /// CrossDataSourceFiltering.png. Renaming the property without renaming the string, or the
        /// reverse, breaks that match, yet nothing fails until the getter runs.
        /// </summary>
        public static Image CrossDataSourceFiltering_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/CrossDataSourceFiltering.png")); }
        }

        public static Image CrossDataSourceFiltering_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/CrossDataSourceFiltering_32x32.png")); }
        }

        /// <summary>
        /// Only the final _16 or _32 is the size tag, and the inner _Chart belongs to the file
        /// stem. FilterByArgument_Chart_16 loads FilterByArgument_Chart.png, and its partner loads
        /// FilterByArgument_Chart_32x32.png, with _32x32 appended after _Chart.
        /// </summary>
        public static Image FilterByArgument_Chart_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/FilterByArgument_Chart.png")); }
        }

        public static Image FilterByArgument_Chart_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/FilterByArgument_Chart_32x32.png")); }
        }

        /// <summary>
        /// Same stem rule with _Pie: FilterByArgument_Pie.png here, FilterByArgument_Pie_32x32.png
        /// for the 32 partner.
        /// </summary>
        public static Image FilterByArgument_Pie_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/FilterByArgument_Pie.png")); }
        }

        public static Image FilterByArgument_Pie_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/FilterByArgument_Pie_32x32.png")); }
        }

        /// <summary>
        /// The by-series icons mirror the by-argument ones: Chart and Pie variants, each in 16 and
        /// 32 sizes, four getters in all, each naming its own file.
        /// </summary>
        public static Image FilterBySeries_Chart_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/FilterBySeries_Chart.png")); }
        }

        public static Image FilterBySeries_Chart_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/FilterBySeries_Chart_32x32.png")); }
        }


        /// <summary>
        /// FilterBySeries_Pie.png, paired with FilterBySeries_Pie_32x32.png in the next getter.
        /// </summary>
        public static Image FilterBySeries_Pie_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/FilterBySeries_Pie.png")); }
        }

        public static Image FilterBySeries_Pie_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/FilterBySeries_Pie_32x32.png")); }
        }

        /// <summary>
        /// As with Export_16, the icon named after its own folder keeps its size suffix, since a
        /// member called Filter inside class Filter would not compile; the file loaded is
        /// Filter.png.
        /// </summary>
        public static Image Filter_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/Filter.png")); }
        }

        public static Image Filter_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/Filter_32x32.png")); }
        }

        /// <summary>
        /// IgnoreMasterFilter.png and MasterFilter.png are unrelated files despite the shared
        /// ending. Each getter passes its full file name, so no lookup by partial name takes place.
        /// </summary>
        public static Image IgnoreMasterFilter_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/IgnoreMasterFilter.png")); }
        }

        public static Image IgnoreMasterFilter_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/IgnoreMasterFilter_32x32.png")); }
        }

        /// <summary>
        /// InsertRangeFilter.png and InsertRangeFilter_32x32.png follow the same plain pair rule as
        /// the rest of the Filter folder.
        /// </summary>
        public static Image InsertRangeFilter_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/InsertRangeFilter.png")); }
        }

        public static Image InsertRangeFilter_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/InsertRangeFilter_32x32.png")); }
        }

        /// <summary>
        /// Last Filter pair: MasterFilter.png here, MasterFilter_32x32.png next.
        /// </summary>
        public static Image MasterFilter_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/MasterFilter.png")); }
        }

        public static Image MasterFilter_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Filter/MasterFilter_32x32.png")); }
        }
      }

      /// <summary>
      /// Find is also declared without partial, so the single-declaration rule described for Filter
      /// applies here too.
      /// </summary>
      public static class Find
      {
        /// <summary>
        /// FindByID.png here and FindByID_32x32.png in the next getter; the missing blank line
        /// between the two changes nothing.
        /// </summary>
        public static Image FindByID_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Find/FindByID.png")); }
        }
        public static Image FindByID_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Find/FindByID_32x32.png")); }
        }

        /// <summary>
        /// Resolves to RootPath joined with "Office_2013/Find/FindCustomers.png"; the 32 partner
        /// adds _32x32 before the extension.
        /// </summary>
        public static Image FindCustomers_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Find/FindCustomers.png")); }
        }

        public static Image FindCustomers_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Find/FindCustomers_32x32.png")); }
        }

        /// <summary>
        /// The folder-named icon again keeps its size suffix, because a member called Find inside
        /// class Find would not compile; it loads Find.png.
        /// </summary>
        public static Image Find_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Find/Find.png")); }
        }

        public static Image Find_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Find/Find_32x32.png")); }
        }

      }

      public static partial class Format
      {
        /// <summary>
        /// Format is partial like Export, so its members may be split across several declarations
        /// of the class. The four alignment icons (Center, Justify, Left, Right) each follow the
        /// same pair rule, starting with AlignCenter.png.
        /// </summary>
        public static Image AlignCenter_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/AlignCenter.png")); }
        }

        public static Image AlignCenter_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/AlignCenter_32x32.png")); }
        }

        /// <summary>
        /// AlignJustify.png for 16, AlignJustify_32x32.png for 32; the literal must match the file
        /// name's exact case wherever the underlying lookup compares names case-sensitively.
        /// </summary>
        public static Image AlignJustify_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/AlignJustify.png")); }
        }

        public static Image AlignJustify_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/AlignJustify_32x32.png")); }
        }

        public static Image AlignLeft_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/AlignLeft.png")); }
        }

        public static Image AlignLeft_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/AlignLeft_32x32.png")); }
        }

        public static Image AlignRight_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/AlignRight.png")); }
        }

        public static Image AlignRight_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/AlignRight_32x32.png")); }
        }

        /// <summary>
        /// Bold and Italic are separate getters with separate files; no combined style icon is
        /// built here, and each read loads only the single file it names.
        /// </summary>
        public static Image Bold_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/Bold.png")); }
        }

        public static Image Bold_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/Bold_32x32.png")); }
        }

        /// <summary>
        /// ChangeFontStyle.png, which lies in the Format folder like the other text-style icons.
        /// </summary>
        public static Image ChangeFontStyle_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/ChangeFontStyle.png")); }
        }

        public static Image ChangeFontStyle_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/ChangeFontStyle_32x32.png")); }
        }

        /// <summary>
        /// Columns.png here and Columns_32x32.png in the next getter.
        /// </summary>
        public static Image Columns_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/Columns.png")); }
        }

        public static Image Columns_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/Columns_32x32.png")); }
        }

        /// <summary>
        /// FillBackground.png; like every getter in this file it takes no arguments, so the size is
        /// chosen by picking the _16 or _32 property, not by a parameter.
        /// </summary>
        public static Image FillBackground_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/FillBackground.png")); }
        }

        public static Image FillBackground_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/FillBackground_32x32.png")); }
        }

        /// <summary>
        /// FontSizeDecrease, FontSizeIncrease and FontSize are three distinct stems. Because the
        /// full file name is passed, FontSize.png is never matched by prefix against the longer
        /// names, and their ordinal order puts FontSize_16 after both.
        /// </summary>
        public static Image FontSizeDecrease_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/FontSizeDecrease.png")); }
        }

        public static Image FontSizeDecrease_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/FontSizeDecrease_32x32.png")); }
        }

        public static Image FontSizeIncrease_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/FontSizeIncrease.png")); }
        }

        public static Image FontSizeIncrease_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/FontSizeIncrease_32x32.png")); }
        }

        public static Image FontSize_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/FontSize.png")); }
        }

        public static Image FontSize_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/FontSize_32x32.png")); }
        }

        /// <summary>
        /// HiddenText.png and HighlightField.png sit next to each other only through name ordering;
        /// they share nothing beyond the Format folder.
        /// </summary>
        public static Image HiddenText_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/HiddenText.png")); }
        }

        public static Image HiddenText_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/HiddenText_32x32.png")); }
        }

        public static Image HighlightField_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/HighlightField.png")); }
        }

        public static Image HighlightField_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/HighlightField_32x32.png")); }
        }

        /// <summary>
        /// IndentDecrease and IndentIncrease come as two pairs, four getters, each pointing at its
        /// own file under Office_2013/Format.
        /// </summary>
        public static Image IndentDecrease_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/IndentDecrease.png")); }
        }

        public static Image IndentDecrease_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/IndentDecrease_32x32.png")); }
        }

        public static Image IndentIncrease_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/IndentIncrease.png")); }
        }

        public static Image IndentIncrease_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/IndentIncrease_32x32.png")); }
        }

        /// <summary>
        /// Italic.png; Italic_32x32.png is loaded by the next getter.
        /// </summary>
        public static Image Italic_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/Italic.png")); }
        }

        public static Image Italic_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/Italic_32x32.png")); }
        }

        /// <summary>
        /// The three list icons (Bullets, Multilevel, Numbers) keep the list type in the stem, so
        /// ListBullets_16 resolves to ListBullets.png.
        /// </summary>
        public static Image ListBullets_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/ListBullets.png")); }
        }

        public static Image ListBullets_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/ListBullets_32x32.png")); }
        }

        /// <summary>
        /// ListMultilevel.png here and ListMultilevel_32x32.png next, the middle pair of the list
        /// group.
        /// </summary>
        public static Image ListMultilevel_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/ListMultilevel.png")); }
        }

        public static Image ListMultilevel_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/ListMultilevel_32x32.png")); }
        }

        public static Image ListNumbers_16
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/ListNumbers.png")); }
        }

        /// <summary>
        /// Last getter in the Format class: ListNumbers_32x32.png. A new Format icon added after it
        /// keeps the ordinal order only if its property name sorts after ListNumbers_32.
        /// </summary>
        public static Image ListNumbers_32
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office_2013/Format/ListNumbers_32x32.png")); }
        }

      }
    }

  }
}
