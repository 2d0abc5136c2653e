using System;
using System.Buffers.Binary;

namespace TornekoPatcher.Tests;

// A small ELF made in code: one PT_LOAD whose words hold their own addresses,
// some uninitialised memory after it, then a section header table.
internal static class SyntheticElf
{
	public const uint Offset = 0x1000;
	public const uint Address = 0x100000;
	public const uint FileSize = 0x350000 - Address;
	public const uint MemorySize = FileSize + 0x2000;
	public const uint SectionHeaders = Offset + FileSize;

	public static byte[] Build()
	{
		byte[] data = new byte[SectionHeaders + 40];
		data[0] = 0x7F; data[1] = (byte)'E'; data[2] = (byte)'L'; data[3] = (byte)'F';
		data[4] = 1; data[5] = 1; data[6] = 1;
		Half(data, 16, 2); Half(data, 18, 8); Word(data, 20, 1); Word(data, 24, Address);
		Word(data, 28, 52); Word(data, 32, SectionHeaders); Half(data, 40, 52);
		Half(data, 42, 32); Half(data, 44, 1); Half(data, 46, 40); Half(data, 48, 1);
		uint[] header = { 1, Offset, Address, Address, FileSize, MemorySize, 7, 0x1000 };
		for (int i = 0; i < header.Length; i++)
		{
			Word(data, 52 + i * 4, header[i]);
		}
		for (uint address = Address; address < Address + FileSize; address += 4)
		{
			Word(data, (int)(address - Address + Offset), address);
		}
		for (int i = (int)SectionHeaders; i < data.Length; i++)
		{
			data[i] = 0xEE;
		}
		return data;
	}

	private static void Word(byte[] data, int at, uint value) => BinaryPrimitives.WriteUInt32LittleEndian(data.AsSpan(at), value);

	private static void Half(byte[] data, int at, ushort value) => BinaryPrimitives.WriteUInt16LittleEndian(data.AsSpan(at), value);
}
