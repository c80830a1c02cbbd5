using System.Security.Cryptography;
using System.Text;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The MD5 hash of a text (its UTF-8 bytes) as lower-case hexadecimal, as passwords are
    /// stored and compared.
    /// </summary>
    public static class MyMD5
    {
        public static string GetMd5Hash(MD5 md5Hash, string input)
        {
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));
            var builder = new StringBuilder();
            foreach (byte b in data)
            {
                builder.Append(b.ToString("x2"));
            }
            return builder.ToString();
        }
    }
}
