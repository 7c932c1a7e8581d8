using System;
using System.Collections.Generic;

public class ByteBufferStream
{
	List<byte> m_Buffer = new List<byte>();

	public void Write(byte[] buffer, int offset, int count)
	{
		m_Buffer.AddRange(new ArraySegment<byte>(buffer, offset, count));
	}

	// Moves up to count unread bytes, oldest first, into buffer at offset.
	public int Read(byte[] buffer, int offset, int count)
	{
		count = Math.Min(count, m_Buffer.Count);
		m_Buffer.CopyTo(0, buffer, offset, count);
		m_Buffer.RemoveRange(0, count);
		return count;
	}
}
