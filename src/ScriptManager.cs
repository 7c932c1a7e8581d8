/*
 * Holds script files in a static name-to-bytes table: Initialize inflates a zlib blob, splits it
 * into records and replaces the table, AddScript inserts more entries, and GetScript returns an
 * entry by name or null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;

using ComponentAce.Compression.Libs.zlib;

public class ScriptManager
{
	static Dictionary<string, byte[]> g_dicScript = new Dictionary<string, byte[]>();
	static bool g_useLocal = false;
	public static bool UseLocal { get { return g_useLocal; } }

	/* 初始化 */
	public static bool Initialize(byte[] data, bool useLocal)
	{
		g_useLocal = useLocal;
		Dictionary<string, byte[]> dicData = new Dictionary<string, byte[]>();
		
		// 解压缩
		MemoryStream outMs = new MemoryStream();
		ZOutputStream outZStream = new ZOutputStream(outMs);
		outZStream.Write(data,0,data.Length);
		outZStream.Close();
		byte[] uncompressData = outMs.ToArray();

		// 反序列化
		int index = 0;
		// Each record is a 4-byte name length in bytes, a UTF-16 name, a 4-byte data length, then
		// the data; a name "ab" has a length of 4.
		while (index < uncompressData.Length)
		{
			// 文件名
			Int32 fileNameLen = BitConverter.ToInt32(uncompressData, index);
			index += 4;
			string fileName = new string(Encoding.Unicode.GetChars(uncompressData, index, fileNameLen));
			index += fileNameLen;
			// 文件数据
			Int32 fileLen = BitConverter.ToInt32(uncompressData, index);
			index += 4;
			byte[] fileData = new byte[fileLen];
			Buffer.BlockCopy(uncompressData, index, fileData, 0, fileLen);
			index += fileLen;

			// Add throws on a duplicate name; the table is swapped in only after the whole blob
			// parses, so a failed parse leaves the old table in place.
			dicData.Add(fileName, fileData);
		}
        g_dicScript = dicData;
		return true;
	}
	

	public static bool AddScript(string fileName, byte[] data)
    {
        g_dicScript.Add(fileName, data);
		return true;
    }
	
	public static byte[] GetScript(string scriptName)
	{
		byte[] data = null;
		if (g_dicScript.TryGetValue(scriptName, out data))
		{
			return data;
		}
		return null;
	}

}
