// Stand-in helper: the language names that the stand-ins' engines give, from .NET's CultureInfo.
namespace DoubleAgent.Stubs
{
    using System.Globalization;

    internal static class Languages
    {
        public static string Name(int languageId, bool englishName)
        {
            CultureInfo culture = CultureInfo.GetCultureInfo(languageId);
            return englishName ? culture.EnglishName : culture.NativeName;
        }
    }
}
