/*
 * Converts strings to and from Base64 through their UTF-8 bytes; Decode throws FormatException on
 * input that is not valid Base64.
 */
using System;
using System.Text;

namespace SydeRel
{
    public class Base64Encoder
    {
        private static Encoding enc = Encoding.UTF8;

        public static string Encode(string str)
        {
            return Convert.ToBase64String(enc.GetBytes(str));
        }

        public static string Decode(string str)
        {
            return enc.GetString(Convert.FromBase64String(str));
        }
    }
}
