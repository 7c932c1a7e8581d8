/*
 * Turns bytes into a sealed package and back: Pack gzips the input, then AES-CBC encrypts it with
 * a fixed key and a fresh random IV, writing a 4-byte IV length and the IV ahead of the
 * ciphertext. Unpack reads that header, decrypts with the same key and gunzips. Each byte-array
 * overload wraps a MemoryStream around its stream version.
 */
using System.IO;
using System.Text;
using System.Security.Cryptography;

using Ionic.Zlib;

namespace Shared
{
	public class ResourcePacker
	{
		// 临时记录防止出错
		static readonly string tempEncryptionKey = "12345678901234567890123456789012";
		// 取流
		static void CopyStream(Stream src, Stream dest)
		{
			// Copies in 1024-byte chunks until Read returns 0, then flushes dest.
			byte[] data = new byte[1024];
			int count = src.Read(data, 0, data.Length);
			while (count > 0)
			{
				dest.Write(data, 0, count);
				count = src.Read(data, 0, data.Length);
			}
			dest.Flush();
		}
		
		/* 打包 */
		public static byte[] Pack(byte[] data)
		{
			using (MemoryStream ms = new MemoryStream(data))
			{
				return Pack(ms);
			}
		}
		public static byte[] Pack(Stream inStream)
		{
			// 1. AES加密
			RijndaelManaged aes = new RijndaelManaged();
			aes.Key = Encoding.UTF8.GetBytes(tempEncryptionKey);
			aes.GenerateIV();
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			aes.BlockSize = 128;
			ICryptoTransform encryptor = aes.CreateEncryptor();

			// 压缩
			byte[] compressData = null;
			using (MemoryStream outStream = new MemoryStream())
			{
				// leaveOpen is true, so disposing the gzip stream writes its trailer without
				// closing outStream, which ToArray then reads.
				using (GZipStream gzip = new GZipStream(outStream, CompressionMode.Compress, true))
				{
					CopyStream(inStream, gzip);
				}
				compressData = outStream.ToArray();
			}
			// 加密
			byte[] encryptData = null;
			using (MemoryStream memorySrc = new MemoryStream(compressData))
			{
				using (MemoryStream outStream = new MemoryStream())
				{
					// 先存Iv
					outStream.Write(System.BitConverter.GetBytes(aes.IV.Length), 0, 4);
					outStream.Write(aes.IV, 0, aes.IV.Length);
					// 加密数据
					using (CryptoStream cryptStream = new CryptoStream(outStream, encryptor, CryptoStreamMode.Write))
					{
						// Disposing the CryptoStream writes the final PKCS7-padded block, so
						// ToArray must come after this using block.
						CopyStream(memorySrc, cryptStream);
					}
					// 保存数据
					encryptData = outStream.ToArray();
				}
			}
			return encryptData;
		}

		/* 解包 */
		public static byte[] Unpack(byte[] data)
		{
			using (MemoryStream ms = new MemoryStream(data))
			{
				return Unpack(ms);
			}
		}
		public static byte[] Unpack(Stream inStream)
		{
			// 取出Iv字段
			int ivLen = 0;
			byte[] iv = null;
			byte[] ivLenBuf = new byte[4];
			inStream.Read(ivLenBuf, 0, 4);
			ivLen = System.BitConverter.ToInt32(ivLenBuf, 0);
			// Any IV length other than 16 is rejected before decryption starts.
			if (ivLen != 128 / 8)
			{
				throw new CryptographicException("Invalid IV length: " + ivLen);
			}
			iv = new byte[ivLen];
			inStream.Read(iv, 0, ivLen);
			// 建立AES解密器
			RijndaelManaged aes = new RijndaelManaged();
			aes.Key = Encoding.UTF8.GetBytes(tempEncryptionKey);
			aes.IV = iv;
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			aes.BlockSize = 128;
			ICryptoTransform decryptor = aes.CreateDecryptor();
			
			// 解密
			byte[] decryptData = null;
			using (MemoryStream outStream = new MemoryStream())
			{
				// Reads the ciphertext straight from inStream, which is now positioned just past
				// the IV.
				using (CryptoStream cryptStream = new CryptoStream(inStream, decryptor, CryptoStreamMode.Read))
				{
					CopyStream(cryptStream, outStream);
				}
				decryptData = outStream.ToArray();
			}
			// 解压
			byte[] uncompressData = null;
			using (MemoryStream srcStream = new MemoryStream(decryptData))
			{
				using (MemoryStream outStream = new MemoryStream())
				{
					using (GZipStream gzip = new GZipStream(srcStream, CompressionMode.Decompress, true))
					{
						CopyStream(gzip, outStream);
					}
					uncompressData = outStream.ToArray();
				}
			}
			return uncompressData;
		}
	}
}
