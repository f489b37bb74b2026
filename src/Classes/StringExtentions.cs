/*
 * Adds a string extension that shortens long text.
 */
namespace ExcelSMS2015.Classes
{
    public static class StringExtentions
    {
        public static string Truncate(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // For example, "abcdef" with 3 gives "abc..", two characters over maxLength.
            return value.Length <= maxLength ? value : value.Substring(0, maxLength)+"..";
        }
    }
}
