/*
 * Wraps a caller's stream in a Rijndael CryptoStream that encrypts on write or decrypts on read.
 * The key and IV are held as Base64 strings in static fields and decoded again on each call, and
 * each call makes a new algorithm object. Because both directions use the same key, IV and the
 * algorithm's default mode and padding, data written through one stream can be read back through
 * the other.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Ixvivia.Entities
{
	public class RijndaelUtilityForFile
	{
		/// <summary>
		/// Both strings must be valid Base64, or FromBase64 throws FormatException, and their
		/// decoded lengths must be sizes Rijndael accepts, or CreateEncryptor and CreateDecryptor
		/// throw.
		/// </summary>
		private static string key = "BASE64_KEY_PLACEHOLDER";
		private static string iv = "BASE64_IV_PLACEHOLDER";

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static CryptoStream CreateEncryptSteam(Stream stream)
		{
			ICryptoTransform transform = (ICryptoTransform)CreateEncryptor(CreateAlgorithm(), FromBase64(key), FromBase64(iv));
			// The caller must dispose or call FlushFinalBlock on this stream, or the last padded
			// block is never written; disposing it also disposes the wrapped stream.
			return new CryptoStream(stream, transform, CryptoStreamMode.Write);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static CryptoStream CreateDecryptSteam(Stream stream)
		{
			ICryptoTransform transform = (ICryptoTransform)CreateDecryptor(CreateAlgorithm(), FromBase64(key), FromBase64(iv));
			// Plaintext comes out as the caller reads; a wrong key, a wrong IV or truncated data
			// usually shows up as a CryptographicException when the final block is read.
			return new CryptoStream(stream, transform, CryptoStreamMode.Read);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CreateAlgorithm()
		{
			// Defaults to CBC mode with PKCS7 padding and a 128-bit block.
			return Rijndael.Create();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object FromBase64(object e)
		{
			return Convert.FromBase64String((string)e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CreateEncryptor(object e, object f, object h)
		{
			return ((SymmetricAlgorithm)e).CreateEncryptor((byte[])f, (byte[])h);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CreateDecryptor(object e, object f, object h)
		{
			return ((SymmetricAlgorithm)e).CreateDecryptor((byte[])f, (byte[])h);
		}
	}
}
