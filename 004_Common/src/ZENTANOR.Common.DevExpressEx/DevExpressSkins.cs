/*
 * Static catalog of skin names held as string constants, letting callers refer to a
 * compile-checked identifier rather than a literal. Each value is the readable name and often
 * differs from its identifier, e.g. DarkSide holds "Dark Side". Because these are const, each
 * calling assembly gets its own copy of the literal at compile time, so a changed value here
 * reaches other assemblies only once they are rebuilt.
 */
namespace ZENTANOR.Common.DevExpressEx
{
    public static class DevExpressSkins
    {
        /// <summary>
        /// Single-word names whose value equals the identifier.
        /// </summary>
        public const string Black = "Black";
        public const string Blue = "Blue";
        public const string Blueprint = "Blueprint";
        public const string Caramel = "Caramel";
        public const string Coffee = "Coffee";
        /// <summary>
        /// From here on many values contain spaces, so the identifier cannot be used to rebuild the
        /// value.
        /// </summary>
        public const string DarkSide = "Dark Side";
        public const string Darkroom = "Darkroom";
        public const string DevExpressDarkStyle = "DevExpress Dark Style";
        public const string DevExpressStyle = "DevExpress Style";
        public const string Foggy = "Foggy";
        public const string GlassOceans = "Glass Oceans";
        public const string HighContrast = "High Contrast";
        /// <summary>
        /// iMaginary keeps its lower-case first letter in both the identifier and the value.
        /// </summary>
        public const string iMaginary = "iMaginary";
        public const string Lilian = "Lilian";
        public const string LiquidSky = "Liquid Sky";
        public const string LondonLiquidSky = "London Liquid Sky";
        /// <summary>
        /// McSkin's value is one word with no space, unlike most multi-word entries.
        /// </summary>
        public const string McSkin = "McSkin";
        public const string Metropolis = "Metropolis";
        public const string MetropolisDark = "Metropolis Dark";
        public const string MoneyTwins = "Money Twins";
        /// <summary>
        /// Numbered skin families share a prefix; the identifier joins the words with no spaces
        /// while the value keeps them.
        /// </summary>
        public const string Office2007Black = "Office 2007 Black";
        public const string Office2007Blue = "Office 2007 Blue";
        public const string Office2007Green = "Office 2007 Green";
        public const string Office2007Pink = "Office 2007 Pink";
        public const string Office2007Silver = "Office 2007 Silver";
        public const string Office2010Black = "Office 2010 Black";
        public const string Office2010Blue = "Office 2010 Blue";
        public const string Office2010Silver = "Office 2010 Silver";
        public const string Office2013DarkGray = "Office 2013 Dark Gray";
        public const string Office2013LightGray = "Office 2013 Light Gray";
        public const string Office2013White = "Office 2013 White";
        public const string Office2016Colorful = "Office 2016 Colorful";
        public const string Office2016Dark = "Office 2016 Dark";
        public const string Pumpkin = "Pumpkin";
        public const string Seven = "Seven";
        public const string SevenClassic = "Seven Classic";
        public const string Sharp = "Sharp";
        public const string SharpPlus = "Sharp Plus";
        public const string Springtime = "Springtime";
        public const string Stardust = "Stardust";
        public const string Summer = "Summer";
        public const string TheAsphaltWorld = "The Asphalt World";
        public const string Valentine = "Valentine";
        public const string VisualStudio2010 = "Visual Studio 2010";
        public const string VisualStudio2013Blue = "Visual Studio 2013 Blue";
        public const string VisualStudio2013Dark = "Visual Studio 2013 Dark";
        public const string VisualStudio2013Light = "Visual Studio 2013 Light";
        public const string Whiteprint = "Whiteprint";
        /// <summary>
        /// XmasBlue is the only field whose value holds a token absent from its identifier, so
        /// match on the value rather than the name.
        /// </summary>
        public const string XmasBlue = "Xmas 2008 Blue";
    }
}
