/*
 * Converts text to and from Base64 through its UTF-8 bytes, so decoding an encoded string gives
 * the text back; both directions return null for null or empty input.
 */
using System;

namespace quaraTro.Config.WinForms
{
    //Classe para trabalhar com criptografia Base64
    public class Cript_Base64
    {
        //codifica o texto informado
        public static string Base64Encode(string Texto)
        {
            if (!string.IsNullOrEmpty(Texto))
            {
                // For example, "abc" becomes the bytes 61 62 63, which encode to "YWJj".
                return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Texto));
            }
            else
            {
                return null;
            }
        }
        //decodifica o texto informado
        public static string Base64Decode(string base64)
        {
            if (!string.IsNullOrEmpty(base64))
            {
                byte[] b;

                // Input that is not valid Base64 throws a FormatException here, and nothing
                // catches it.
                b = Convert.FromBase64String(base64);

                return System.Text.Encoding.UTF8.GetString(b);
            }
            else
            {
                return null;
            }
        }
    }
}
