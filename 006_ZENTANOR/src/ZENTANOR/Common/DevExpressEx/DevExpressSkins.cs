/*
 * Gathers DevExpress skin names as string constants, so callers pick a skin through a named member
 * instead of typing the name. Each value is the exact text, spaces included. Renaming a member
 * leaves the text alone, but changing a value changes the name every caller passes on.
 */
namespace ZENTANOR.Common.DevExpressEx
{
    /// <summary>
    /// 系统样式类型。由于窗体控件也可能用于其他程控方向，为了不影响其他项目，设计说明部分描述仅适用于DevExpress控件。
    /// </summary>
    public static class DevExpressSkins
    {
        /// <summary>
        /// 正统界面样式。 
        /// </summary>
        public const string DevExpressStyle = "DevExpress Style";
        /// <summary>
        /// 暗调界面样式。
        /// </summary>
        public const string DevExpressDarkStyle = "DevExpress Dark Style";
        /// <summary>
        /// Office 2016 Colorful 风格在其功能区全局范围内采用了主题颜色，这能够让主页选项卡上的功能区和窗口图标与主题相适应。 在其他所有功能区选项卡上，该样式将样式化组，但未主题着色。
        /// </summary>
        public const string Office2016Colorful = "Office 2016 Colorful";
        /// <summary>
        /// Office 2016 Dark 样式实现了深色的全局背景和相对明亮的文本颜色，以便详细查看。
        /// 浅色文本在功能区选项卡和功能区按钮上较为突出，但是在大型功能区按钮和要突出显示的图库项上则反色显示。
        /// 平面图形设计有助于清晰突出显示内容。该样式模仿了 Office 2016 的最新设计原则，并且拥有非常紧凑的界面，即使在平板电脑上也是如此，所以该样式非常适合触摸屏设备。
        /// </summary>
        public const string Office2016Dark = "Office 2016 Dark";
        /// <summary>
        /// 白色背景的Office样式。
        /// </summary>
        public const string Office2013White = "Office 2013 White";
        /// <summary>
        /// 深灰背景的Office样式。
        /// </summary>
        public const string Office2013DarkGray = "Office 2013 Dark Gray";
        /// <summary>
        /// 亮灰背景的Office样式。
        /// </summary>
        public const string Office2013LightGray = "Office 2013 Light Gray";
        /// <summary>
        /// These are const fields, so their text is copied into calling assemblies at build time,
        /// and editing a value means rebuilding those callers.
        /// </summary>
        public const string Office2010Blue = "Office 2010 Blue";
        public const string Office2010Black = "Office 2010 Black";
        public const string Office2010Silver = "Office 2010 Silver";
        /// <summary>
        /// As with the other groups, the member name drops the spaces that the value keeps.
        /// </summary>
        public const string VisualStudio2013Blue = "Visual Studio 2013 Blue";
        public const string VisualStudio2013Dark = "Visual Studio 2013 Dark";
        public const string VisualStudio2013Light = "Visual Studio 2013 Ligh";
        /// <summary>
        /// 蓝色的微软IDE样式。
        /// </summary>
        public const string VisualStudio2010 = "Visual Studio 2010";
        /// <summary>
        /// SevenClassic and Seven are distinct names, and the value here carries a space that the
        /// member name lacks.
        /// </summary>
        public const string SevenClassic = "Seven Classic";
        /// <summary>
        /// 黑色的样式。 
        /// </summary>
        public const string Black = "Black";
        /// <summary>
        /// 蓝色的样式。 
        /// </summary>
        public const string Blue = "Blue";
        public const string Caramel = "Caramel";
        public const string Coffee = "Coffee";
        /// <summary>
        /// DarkSide's value contains a space and Darkroom's does not, so the spacing must be kept
        /// exactly as written.
        /// </summary>
        public const string DarkSide = "Dark Side";
        /// <summary>
        /// 蓝黑色的样式，与DevExpress黑色夜晚主题色调类似。
        /// </summary>
        public const string Darkroom = "Darkroom";
        public const string Foggy = "Foggy";
        /// <summary>
        /// 淡蓝色背景的样式。
        /// </summary>
        public const string GlassOceans = "Glass Oceans";
        public const string HighContrast = "High Contrast";
        /// <summary>
        /// 黄绿背景的样式。
        /// </summary>
        public const string iMaginary = "iMaginary";
        public const string Lilian = "Lilian";
        /// <summary>
        /// 橙黄背景的样式。
        /// </summary>
        public const string LiquidSky = "Liquid Sky";
        /// <summary>
        /// 暗灰背景的样式。
        /// </summary>
        public const string LondonLiquidSky = "London Liquid Sky";
        public const string Metropolis = "Metropolis";
        public const string MetropolisDark = "Metropolis Dark";
        public const string MoneyTwins = "Money Twins";
        /// <summary>
        /// The Office 2007 names form a five-member group under one prefix, alongside the 2010 and
        /// 2013 groups above.
        /// </summary>
        public const string Office2007Black = "Office 2007 Black";
        public const string Office2007Blue = "Office 2007 Blue";
        public const string Office2007Green = "Office 2007 Green";
        public const string Office2007Pink = "Office 2007 Pink";
        public const string Office2007Silver = "Office 2007 Silver";
        /// <summary>
        /// 白色背景的样式。
        /// </summary>
        public const string Seven = "Seven";
        public const string Sharp = "Sharp";
        public const string SharpPlus = "Sharp Plus";
        /// <summary>
        /// 藏青色背景的样式。
        /// </summary>
        public const string Stardust = "Stardust";
        /// <summary>
        /// The member name and the value differ in spacing, so searching for the member name will
        /// not find the value's text.
        /// </summary>
        public const string TheAsphaltWorld = "The Asphalt World";
        public const string Pumpkin = "Pumpkin";
        public const string Springtime = "Springtime";
        public const string Summer = "Summer";
        public const string Valentine = "Valentine";
        /// <summary>
        /// The value carries a year that the member name omits, so the member name is no guide to
        /// the exact text.
        /// </summary>
        public const string XmasBlue = "Xmas 2008 Blue";
        public const string McSkin = "McSkin";
        public const string Blueprint = "Blueprint";
        /// <summary>
        /// The list ends here; a new skin is added as another const with its exact name as the
        /// value.
        /// </summary>
        public const string Whiteprint = "Whiteprint";
    }
}
