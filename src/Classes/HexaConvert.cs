/*
 * Encodes text as hexadecimal, four uppercase hex digits for each UTF-16 character.
 */
using System;
using System.Text;

namespace ExcelSMS2015.Classes
{
    class HexaConvert
    {

        // Convert to Hexadecimal
        public static string ConvertToHexa(string input)
        {
            var sb = new StringBuilder();
            foreach (char c in input)
            {
                // A space gives "0020", the same as the format below would produce.
                if (c == ' ')
                {
                    sb.Append("0020");
                 }
                else
                {
                    int i = Convert.ToInt32(c);
                    // For example, 'A' (65) becomes "0041".
                    sb.AppendFormat("{0:X4}", i);
                }
            }
            return sb.ToString().Trim();
        }
    }
}
