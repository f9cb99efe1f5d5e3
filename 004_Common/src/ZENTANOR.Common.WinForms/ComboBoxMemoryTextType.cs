/*
 * Text kinds tagged with six RegexAttribute strings; read as regex, \D matches a non-digit and \W
 * a non-word character.
 */
namespace ZENTANOR.Common.WinForms
{
    public enum ComboBoxMemoryTextType
    {
        [RegexAttribute("", "", "", "", "", "")]
        AnyString,
        [RegexAttribute("", "", "", "", "", "")]
        Customer,
        [RegexAttribute(@"\D", "", "", "", "", "")]
        Number,
        [RegexAttribute(@"\W", "", "", "", "", "")]
        NumberAndString,
        [RegexAttribute(@"\D", "", @"\d+", "φ$&", @"\D", "")]
        GJLength
    }
}
