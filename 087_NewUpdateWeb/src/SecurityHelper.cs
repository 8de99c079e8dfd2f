/*
 * Computes Base64-encoded MD5 digests of strings, and checks a request key by hashing the expected
 * data as UTF-8 and comparing the results.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace NewUpdateWeb
{
	public class SecurityHelper
	{
		public static string EncryptMd5(string input)
		{
			MD5 md5 = new MD5CryptoServiceProvider();
			return Convert.ToBase64String(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(input)));
		}

		public static string EncryptMd5Utf8(string input)
		{
			MD5 md5 = new MD5CryptoServiceProvider();
			return Convert.ToBase64String(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input)));
		}

		public static bool ValidateRequest(string data, string dataDisgest)
		{
			try
			{
				string pwd = EncryptMd5Utf8(data);
				// The comparison is exact and case-sensitive, so the key must match the Base64
				// text character for character.
				return pwd == dataDisgest;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

	}
}
