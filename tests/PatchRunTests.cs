using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;
using App.Slots;
using Iso9660Core;
using Xunit;

namespace TornekoPatcher.Tests;

// Runs the program's start once over a synthetic ELF and keeps what it wrote.
public class PatchRun
{
	public readonly string Input;
	public readonly string Output;
	public readonly int ExitCode;
	public readonly byte[] Bytes;

	public PatchRun()
	{
		string folder = Directory.CreateTempSubdirectory("torneko").FullName;
		Input = Path.Combine(folder, "game.elf");
		Output = Path.Combine(folder, "patched.elf");
		File.WriteAllBytes(Input, SyntheticElf.Build());
		ExitCode = PatchContext.Main(new[] { Input, Output });
		Bytes = File.ReadAllBytes(Output);
	}

	public uint Word(uint address) => BinaryPrimitives.ReadUInt32LittleEndian(Bytes.AsSpan((int)(address - SyntheticElf.Address + SyntheticElf.Offset)));

	public uint Header(int offset) => BinaryPrimitives.ReadUInt32LittleEndian(Bytes.AsSpan(offset));
}

public class PatchRunTests : IClassFixture<PatchRun>
{
	private readonly PatchRun run;

	public PatchRunTests(PatchRun run)
	{
		this.run = run;
	}

	private uint JumpTarget(uint address) => (run.Word(address) & 0x3FFFFFFu) << 2;

	private static uint AddressOf(string name) => ResourceTable.A(name).Address;

	[Fact]
	public void TheStartGrowsTheLastSegmentOverTheNewArea()
	{
		Assert.Equal(0, run.ExitCode);
		uint grown = Allocator.Instance.End - SyntheticElf.Address;
		Assert.Equal(grown, run.Header(52 + 16));
		Assert.Equal(grown, run.Header(52 + 20));
		Assert.Equal(SyntheticElf.Offset + grown, (uint)run.Bytes.Length);
		Assert.Equal(0u, run.Header(0x20));
		Assert.Equal(0u, run.Header(0x30));
		Assert.All(run.Bytes.AsSpan((int)SyntheticElf.SectionHeaders, 40).ToArray(), b => Assert.Equal(0, b));
		Assert.True(AddressOf("NFC_0000") >= SyntheticElf.Address + SyntheticElf.MemorySize);
	}

	[Fact]
	public void EveryPatchGroupWritesIntoTheGame()
	{
		// ProtocolRegistrar: a jal to the new NFC_0000, whose first word is lw v0,-26212(gp)
		Assert.Equal(0x0C000000u, run.Word(2873652u) & 0xFC000000u);
		Assert.Equal(AddressOf("NFC_0000"), JumpTarget(2873652u));
		Assert.Equal(0x8F82999Cu, run.Word(AddressOf("NFC_0000")));
		// MoveTable: addiu sp,sp,-512 at the address; a null in the list keeps the game's word
		Assert.Equal(0x27BDFE00u, run.Word(2723780u));
		Assert.Equal(2723796u, run.Word(2723796u));
		// ScriptRegistry: addiu v1,a1,-1414
		Assert.Equal(0x24A3FA7Au, run.Word(2437424u));
		// DataRegistrar: move a1,v1
		Assert.Equal(0x0060282Du, run.Word(2654524u));
		// DungeonScriptSet: li a0,62, and a jal to Instruction's NFC_0013 (jr ra; nop)
		Assert.Equal(0x3404003Eu, run.Word(3304212u));
		Assert.Equal(0x03E00008u, run.Word(AddressOf("NFC_0013")));
		// ScriptRegistrar: a jal to its new NFC_0115
		Assert.Equal(AddressOf("NFC_0115"), JumpTarget(2726220u));
		// ScriptRegistry2: sltiu v0,v1,230
		Assert.Equal(0x2C6200E6u, run.Word(2183024u));
		// a game function redirected to a new one: j NFC_0020; nop
		Assert.Equal(0x08000000u | (AddressOf("NFC_0020") >> 2), run.Word(2384676u));
		Assert.Equal(0u, run.Word(2384680u));
	}

	[Fact]
	public void NewFunctionsAreCopiedPatchedAndResolved()
	{
		// NFC_0086: FC_2217 copied with B(), then patched from index 3 on (index 4 is kept)
		uint copy = AddressOf("NFC_0086");
		uint game = AddressOf("FC_2217");
		Assert.Equal(game, run.Word(copy));
		Assert.Equal(0x00A0802Du, run.Word(copy + 12));
		Assert.Equal(game + 16, run.Word(copy + 16));
		Assert.Equal(game, run.Word(game));
		// EcmPacketBuilder: bne v1,a2,Return at index 8 reaches the label at index 31
		uint ecm = AddressOf("newECM_88");
		Assert.Equal(0x14660016u, run.Word(ecm + 8 * 4));
		Assert.Equal(0xDFB00090u, run.Word(ecm + 31 * 4));
	}

	[Fact]
	public void StringRecordsArePlacedAndPointedAt()
	{
		uint record = AddressOf("Code08:sp00");
		Assert.Equal("sp00\0\0\0\0", Encoding.ASCII.GetString(run.Bytes, (int)(record - SyntheticElf.Address + SyntheticElf.Offset), 8));
		// ScriptCatalog's NFC_0141 loads it into a1: lui a1,%hi; move a2,zero; jal; addiu a1,a1,%lo
		uint address = AddressOf("NFC_0141");
		while ((run.Word(address) & 0xFFFF0000u) != 0x3C050000u)
		{
			address += 4;
		}
		uint low = run.Word(address + 12);
		Assert.Equal(0x24A50000u, low & 0xFFFF0000u);
		Assert.Equal(record, (run.Word(address) << 16) + (uint)(short)low);
		// the same text in the same kind is one record
		Assert.Same(Iso9660Descriptors.ObjectFactory.CreateString(Iso9660Descriptors.RecordCode.Code09, 5), ResourceTable.A("Code09:5"));
	}

	[Fact]
	public void AMissingArgumentOrInputIsRefused()
	{
		TextWriter error = Console.Error;
		StringWriter captured = new StringWriter();
		Console.SetError(captured);
		try
		{
			Assert.Equal(1, PatchContext.Main(new[] { run.Input }));
			Assert.Equal(1, PatchContext.Main(new[] { run.Input + ".missing", run.Output + ".new" }));
		}
		finally
		{
			Console.SetError(error);
		}
		Assert.StartsWith("usage:", captured.ToString());
		Assert.False(File.Exists(run.Output + ".new"));
	}
}
