using System;
using System.Buffers.Binary;
using App.Slots;

namespace Iso9660Core;

// The output's bytes: the game's, with its last loadable segment grown over the Allocator's area.
internal static class ImageBuilder
{
	public static byte[] Build(ImageBase image, ImageLayout layout)
	{
		byte[] data = image.ReadAll();
		Array.Resize(ref data, (int)layout.Length());
		Segment last = layout.Segment;
		Array.Clear(data, (int)(last.Offset + last.FileSize), (int)(layout.FileSize - last.FileSize));
		BinaryPrimitives.WriteUInt32LittleEndian(data.AsSpan((int)last.Header + 16), layout.FileSize);
		BinaryPrimitives.WriteUInt32LittleEndian(data.AsSpan((int)last.Header + 20), layout.FileSize);
		BinaryPrimitives.WriteUInt32LittleEndian(data.AsSpan(0x20), 0);
		BinaryPrimitives.WriteUInt16LittleEndian(data.AsSpan(0x30), 0);
		BinaryPrimitives.WriteUInt16LittleEndian(data.AsSpan(0x32), 0);
		return data;
	}
}
