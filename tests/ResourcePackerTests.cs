/*
 * Checks that ResourcePacker restores both byte arrays and streams and that packing the same data
 * twice gives different bytes. Changing the first packed byte must make Unpack throw a
 * CryptographicException.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Shared;
using Xunit;

public class ResourcePackerTests
{
	[Fact]
	public void UnpackGivesBackWhatWasPacked()
	{
		byte[] data = Encoding.UTF8.GetBytes(string.Join(",", Enumerable.Range(0, 2000)));
		byte[] packed = ResourcePacker.Pack(data);
		Assert.Equal(data, ResourcePacker.Unpack(packed));
		Assert.NotEqual(packed, ResourcePacker.Pack(data));
		Assert.Equal(data, ResourcePacker.Unpack(new MemoryStream(ResourcePacker.Pack(new MemoryStream(data)))));
		packed[0] = 32;
		Assert.Throws<CryptographicException>(() => ResourcePacker.Unpack(packed));
	}
}
