using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

public class AES
{
	/* 加密: the key string's UTF-8 bytes are the key; a fresh IV goes in front of the cipher text */
	public static byte[] Encrypt(string key, byte[] data)
	{
		using (Aes aes = Create(key))
		{
			aes.GenerateIV();
			using (MemoryStream outStream = new MemoryStream())
			{
				outStream.Write(aes.IV, 0, aes.IV.Length);
				using (CryptoStream cryptStream = new CryptoStream(outStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
				{
					cryptStream.Write(data, 0, data.Length);
				}
				return outStream.ToArray();
			}
		}
	}

	/* 解密 */
	public static byte[] Decrypt(string key, byte[] data)
	{
		using (Aes aes = Create(key))
		{
			byte[] iv = new byte[aes.BlockSize / 8];
			Buffer.BlockCopy(data, 0, iv, 0, iv.Length);
			aes.IV = iv;
			using (ICryptoTransform decryptor = aes.CreateDecryptor())
			{
				return decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
			}
		}
	}

	// The cipher settings of Shared.ResourcePacker
	static Aes Create(string key)
	{
		Aes aes = Aes.Create();
		aes.Key = Encoding.UTF8.GetBytes(key);
		aes.Mode = CipherMode.CBC;
		aes.Padding = PaddingMode.PKCS7;
		aes.BlockSize = 128;
		return aes;
	}
}
