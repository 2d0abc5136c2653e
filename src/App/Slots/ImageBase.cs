using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace App.Slots;

// A loadable segment of the ELF: where its program header is, and where it lies in file and memory.
internal record struct Segment(uint Header, uint Offset, uint Address, uint FileSize, uint MemorySize);

// The executable: read from one stream, written to another, RAM addresses
// mapped to file offsets through the ELF's PT_LOAD program headers.
internal class ImageBase
{
	private Stream input;

	private Stream output;

	public readonly List<Segment> Segments = new List<Segment>();

	public ImageBase(Stream input, Stream output)
	{
		this.input = input;
		this.output = output;
		byte[] header = ReadAt(0, 0x34);
		uint table = BinaryPrimitives.ReadUInt32LittleEndian(header.AsSpan(0x1C));
		int size = BinaryPrimitives.ReadUInt16LittleEndian(header.AsSpan(0x2A));
		int count = BinaryPrimitives.ReadUInt16LittleEndian(header.AsSpan(0x2C));
		for (uint at = table; at < table + count * size; at += (uint)size)
		{
			byte[] entry = ReadAt(at, 24);
			if (BinaryPrimitives.ReadUInt32LittleEndian(entry) == 1)
			{
				Segments.Add(new Segment(at, BinaryPrimitives.ReadUInt32LittleEndian(entry.AsSpan(4)), BinaryPrimitives.ReadUInt32LittleEndian(entry.AsSpan(8)), BinaryPrimitives.ReadUInt32LittleEndian(entry.AsSpan(16)), BinaryPrimitives.ReadUInt32LittleEndian(entry.AsSpan(20))));
			}
		}
	}

	public uint Offset(uint address)
	{
		Segment segment = Segments.First(s => address - s.Address <= s.FileSize);
		return address - segment.Address + segment.Offset;
	}

	// The first free address: the end in memory of the last loadable segment, aligned.
	public uint FreeAddress()
	{
		Segment last = Segments[^1];
		return (last.Address + last.MemorySize + 15) & ~15u;
	}

	public byte[] Read(uint address, int count) => ReadAt(Offset(address), count);

	public long Length => input.Length;

	public byte[] ReadAll() => ReadAt(0, (int)Length);

	public void Write(uint offset, byte[] data)
	{
		output.Position = offset;
		output.Write(data);
		output.Flush();
	}

	private byte[] ReadAt(uint offset, int count)
	{
		byte[] data = new byte[count];
		input.Position = offset;
		input.ReadExactly(data);
		return data;
	}
}
