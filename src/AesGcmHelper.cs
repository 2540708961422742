/*
 * Encrypts a byte payload with AES-GCM under a caller-supplied key into a Base64 record laid out
 * as a random 12-byte nonce followed by the ciphertext and its 128-bit tag, and reverses that
 * layout to decrypt. Both methods set up the cipher identically, so records from EncryptRecord
 * decrypt with the same key. Any exception is logged and turned into an empty string or null.
 */
using System;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

namespace Telemetry
{
	[OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
	[OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
	public static class AesGcmHelper
	{
		public static string EncryptRecord(byte[] key, byte[] plainText)
		{
			try
			{
				byte[] nonce = new byte[12];
				new Org.BouncyCastle.Security.SecureRandom().NextBytes(nonce);

				var cipher = new GcmBlockCipher(new AesEngine());
				var parameters = new AeadParameters(new KeyParameter(key), 128, nonce);
				cipher.Init(true, parameters);

				// GetOutputSize counts the 16-byte tag, so 20 plaintext bytes give 36 here, a
				// 48-byte record and 64 Base64 characters.
				var cipherText = new byte[cipher.GetOutputSize(plainText.Length)];

				var actualLength = cipher.ProcessBytes(plainText, 0, plainText.Length, cipherText, 0);
				// DoFinal writes the tag after the ciphertext.
				cipher.DoFinal(cipherText, actualLength);

				byte[] record = new byte[nonce.Length + cipherText.Length];
				Buffer.BlockCopy(nonce, 0, record, 0, nonce.Length);
				Buffer.BlockCopy(cipherText, 0, record, nonce.Length, cipherText.Length);

				return Convert.ToBase64String(record);
			}
			catch (Exception exception)
			{
				Logger.LogError(Keys.StringTable.EncryptError() + exception.Message);
				return string.Empty;
			}
		}

		public static byte[] DecryptBox(byte[] key, string encoded)
		{
			try
			{
				byte[] record = Convert.FromBase64String(encoded);

				var nonce = new byte[12];
				// Records under 12 bytes give a negative length, which throws and yields null.
				var cipherText = new byte[record.Length - 12];
				Buffer.BlockCopy(record, 0, nonce, 0, nonce.Length);

				Buffer.BlockCopy(record, nonce.Length, cipherText, 0, cipherText.Length);

				var cipher = new GcmBlockCipher(new AesEngine());
				var parameters = new AeadParameters(new KeyParameter(key), 128, nonce);
				cipher.Init(false, parameters);

				var plainText = new byte[cipher.GetOutputSize(cipherText.Length)];

				var actualLength = cipher.ProcessBytes(cipherText, 0, cipherText.Length, plainText, 0);
				// DoFinal verifies the tag, so a wrong key or altered record throws instead of
				// returning bytes.
				cipher.DoFinal(plainText, actualLength);

				return plainText;
			}
			catch (Exception exception)
			{
				Logger.LogError(Keys.StringTable.DecryptError() + exception.Message);
				return null;
			}
		}
	}
}
