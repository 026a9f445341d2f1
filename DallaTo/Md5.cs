/*
 * Hashes a string's UTF-8 bytes with MD5 and returns the digest as 32 lowercase hex characters.
 */
using System;
using System.Text;

namespace DallaTo
{
    class Md5
    {
        public static string md5(string s)
        {
            System.Security.Cryptography.MD5 provider = new System.Security.Cryptography.MD5CryptoServiceProvider();

            byte[] bs = Encoding.UTF8.GetBytes(s);

            bs = provider.ComputeHash(bs);

            provider.Clear();

            string str = "";

            for (int i = 0; i < bs.Length; i++)
            {
                // Padding keeps each byte at two digits, so 0x0A gives 0a rather than a.
                str += Convert.ToString(bs[i], 16).PadLeft(2, '0');
            }

            return str.PadLeft(32, '0');
        }
    }

   
}
