using System;
using System.Buffers.Binary;
using System.IO;
using App.Slots;
using Xunit;

namespace TornekoPatcher.Tests;

public class ImageBaseTests
{
	[Fact]
	public void AddressesMapThroughTheSegmentThatHoldsThem()
	{
		byte[] data = SyntheticElf.Build();
		BinaryPrimitives.WriteUInt16LittleEndian(data.AsSpan(44), 2);
		uint[] second = { 1, 0x2000, 0x800000, 0x800000, 0x100, 0x104, 7, 0x1000 };
		for (int i = 0; i < second.Length; i++)
		{
			BinaryPrimitives.WriteUInt32LittleEndian(data.AsSpan(84 + i * 4), second[i]);
		}
		MemoryStream stream = new MemoryStream(data);
		ImageBase image = new ImageBase(stream, stream);
		Assert.Equal(0x100008u, BinaryPrimitives.ReadUInt32LittleEndian(image.Read(0x100008, 4)));
		Assert.Equal(0x101000u, BinaryPrimitives.ReadUInt32LittleEndian(image.Read(0x800000, 4)));
		Assert.Equal(0x800110u, image.FreeAddress());
		Assert.ThrowsAny<InvalidOperationException>(() => image.Read(0x50000, 4));
		image.Write(image.Offset(0x800004), new byte[] { 1, 2, 3, 4 });
		Assert.Equal(0x04030201u, BinaryPrimitives.ReadUInt32LittleEndian(image.Read(0x800004, 4)));
	}
}
