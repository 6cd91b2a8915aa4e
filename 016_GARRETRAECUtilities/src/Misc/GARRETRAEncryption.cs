using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace GARRETRA.EC.Utilities.Misc
{
    /// <summary>
    /// The encodings of a stored password.
    /// </summary>
    public enum GARRETRAEncoding
    {
        Encoding002,
        Encoding004
    }

    /// <summary>
    /// Reversible encoding of the passwords kept in connection profiles, so that none is
    /// stored as plain text. It hides a password from a casual reader; it is no encryption
    /// against an attacker who has this library.
    /// </summary>
    /// <remarks>
    /// An encoded text is the encoding's tag, such as <c>{garretra004}</c>, and the Base64 form
    /// of the UTF-8 bytes mixed with a key stream of that encoding. Encodings may be nested;
    /// <see cref="Decrypt"/> removes every layer it finds.
    /// </remarks>
    public static class GARRETRAEncryption
    {
        /// <summary>
        /// Encodes a secure string.
        /// </summary>
        public static string Encrypt(SecureString value, GARRETRAEncoding encoding)
        {
            IntPtr text = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                return Encrypt(Marshal.PtrToStringUni(text), encoding);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(text);
            }
        }

        /// <summary>
        /// Encodes a text, which may already be encoded.
        /// </summary>
        /// <exception cref="InvalidOperationException">The encoding is unknown.</exception>
        public static string Encrypt(string value, GARRETRAEncoding encoding)
        {
            return Tag(encoding) + Convert.ToBase64String(Mix(Encoding.UTF8.GetBytes(value), encoding));
        }

        /// <summary>
        /// Decodes a text encoded with the given encoding, and any encodings inside it.
        /// </summary>
        /// <exception cref="FormatException">The text is not encoded with that encoding.</exception>
        public static SecureString Decrypt(string value, GARRETRAEncoding encoding)
        {
            if (!value.StartsWith(Tag(encoding), StringComparison.Ordinal))
                throw new FormatException("The text is not " + encoding + " encoded.");

            string text = value;
            bool found = true;
            while (found)
            {
                found = false;
                foreach (GARRETRAEncoding e in Enum.GetValues(typeof(GARRETRAEncoding)))
                {
                    if (text.StartsWith(Tag(e), StringComparison.Ordinal))
                    {
                        text = Encoding.UTF8.GetString(Mix(Convert.FromBase64String(text.Substring(Tag(e).Length)), e));
                        found = true;
                    }
                }
            }

            var result = new SecureString();
            foreach (char c in text)
                result.AppendChar(c);
            result.MakeReadOnly();
            return result;
        }

        private static string Tag(GARRETRAEncoding encoding)
        {
            switch (encoding)
            {
                case GARRETRAEncoding.Encoding002: return "{garretra002}";
                case GARRETRAEncoding.Encoding004: return "{garretra004}";
                default: throw new InvalidOperationException("Unknown encoding " + encoding);
            }
        }

        /// <summary>
        /// Mixes bytes with the key stream of an encoding; mixing twice gives the bytes back.
        /// </summary>
        private static byte[] Mix(byte[] bytes, GARRETRAEncoding encoding)
        {
            byte key = encoding == GARRETRAEncoding.Encoding002 ? (byte)0x5A : (byte)0xC3;
            var result = new byte[bytes.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                result[i] = (byte)(bytes[i] ^ key);
                key = (byte)(key * 31 + 7);
            }
            return result;
        }
    }
}
