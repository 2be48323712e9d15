/*
 * Converts text to and from Base64 over its UTF-8 bytes, as used for the config file; for example
 * "abc" becomes "YWJj". Null or empty input is returned unchanged, and decoding text that isn't
 * valid Base64 throws FormatException.
 */
using System;
using System.Text;

namespace quaraTro.Integrator.Batch.Utils
{
    public class Cript_Base64
    {
        public static string Base64Encode(string Texto)
        {
            if (!string.IsNullOrEmpty(Texto))
            {
                var textoBytes = System.Text.Encoding.UTF8.GetBytes(Texto);
                return System.Convert.ToBase64String(textoBytes);
            }

            return Texto;
        }

        public static string Base64Decode(string base64)
        {
            if (!string.IsNullOrEmpty(base64))
            {
                var base64EncodingBytes = System.Convert.FromBase64String(base64);
                return System.Text.Encoding.UTF8.GetString(base64EncodingBytes);
            }

            return base64;
        }
    }
}
