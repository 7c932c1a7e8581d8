// Stand-in for the ComponentAce zlib port (not the real library): an inflating output stream, handed on to DotNetZip.
using System;
using System.IO;
using Ionic.Zlib;

namespace ComponentAce.Compression.Libs.zlib
{
	// Bytes written here are inflated from zlib format into the given stream.
	public class ZOutputStream : Stream
	{
		readonly ZlibStream inflater;

		public ZOutputStream(Stream output)
		{
			inflater = new ZlibStream(output, CompressionMode.Decompress);
		}

		public override bool CanRead
		{
			get { return false; }
		}

		public override bool CanSeek
		{
			get { return false; }
		}

		public override bool CanWrite
		{
			get { return true; }
		}

		public override long Length
		{
			get { throw new NotSupportedException(); }
		}

		public override long Position
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			inflater.Write(buffer, offset, count);
		}

		public override void Flush()
		{
			inflater.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				inflater.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	public class zlibConst
	{
	}
}
