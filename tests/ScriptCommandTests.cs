using System.Collections.Generic;
using App.Slots;
using Xunit;
using static App.Slots.ScriptCommand;
using static App.Slots.Slot;
using static App.Slots.SpecialCode;

namespace TornekoPatcher.Tests;

public class ScriptCommandTests
{
	private static void Encodes(uint expected, ScriptCommand command, uint address = 0, Dictionary<string, uint> labels = null)
	{
		Assert.Equal(expected.ToString("X8"), command.Encode(address, labels).ToString("X8"));
	}

	[Fact]
	public void RegisterOperationsTakeRsRtRd()
	{
		Encodes(0x00821821, B(Slot04, Slot02, Slot03));
		Encodes(0x00821823, C(Slot04, Slot02, Slot03));
		Encodes(0x0082180B, c(Slot04, Slot02, Slot03));
		Encodes(0x0082180A, D(Slot04, Slot02, Slot03));
		Encodes(0x00821825, d(Slot04, Slot02, Slot03));
		Encodes(0x00821824, E(Slot04, Slot02, Slot03));
		Encodes(0x00821826, e(Slot04, Slot02, Slot03));
		Encodes(0x00821804, F(Slot04, Slot02, Slot03));
		Encodes(0x0082182A, f(Slot04, Slot02, Slot03));
		Encodes(0x0082182B, G(Slot04, Slot02, Slot03));
		Encodes(0x0080182D, A(Slot03, Slot04));
		Encodes(0x03E00008, A(Slot31));
		Encodes(0x00000000, b());
	}

	[Fact]
	public void ImmediatesKeepTheirSixteenBits()
	{
		Encodes(0x340200FF, A(Slot02, (short)255));
		Encodes(0x2402FFFC, LoadImmediate(Slot02, -4));
		Encodes(0x2402FFFF, a(Slot02, (short)-1));
		Encodes(0x3C013F80, A(Slot01, (ushort)0x3F80));
		Encodes(0x27BDFE00, a(Slot29, Slot29, (short)-512));
		Encodes(0x304200F0, a(Slot02, Slot02, (ushort)240));
		Encodes(0x34A5AAAB, A(Slot05, Slot05, (ushort)0xAAAB));
		Encodes(0x38660023, B(Slot03, Slot06, (ushort)35));
		Encodes(0x2A620028, K(Slot19, Slot02, 40));
		Encodes(0x2C620001, k(Slot03, Slot02, 1));
	}

	[Fact]
	public void LoadsAndStoresTakeBaseRtOffset()
	{
		Encodes(0x80620146, D(Slot03, Slot02, (short)326));
		Encodes(0x90620146, d(Slot03, Slot02, (short)326));
		Encodes(0x84620146, f(Slot03, Slot02, (short)326));
		Encodes(0x94620146, G(Slot03, Slot02, (short)326));
		Encodes(0x8C620146, g(Slot03, Slot02, (short)326));
		Encodes(0xDC620146, E(Slot03, Slot02, (short)326));
		Encodes(0xFC620146, h(Slot03, Slot02, 326));
		Encodes(0xA0620146, il(Slot03, Slot02, (short)326));
		Encodes(0xA4620146, J(Slot03, Slot02, 326));
		Encodes(0xAC620146, j(Slot03, Slot02, 326));
		Encodes(0x8F82AFEC, LoadWord(Slot28, Slot02, -20500));
		Encodes(0xC7A30000, A(Slot29, Value3, 0));
		Encodes(0xE7A30000, a(Slot29, Value3, 0));
	}

	[Fact]
	public void ShiftsTakeRtRdAmount()
	{
		Encodes(0x00021040, A(Slot02, Slot02, (byte)1));
		Encodes(0x00021102, a(Slot02, Slot02, (byte)4));
		Encodes(0x000217C3, B(Slot02, Slot02, (byte)31));
		// a small literal binds to the shift, not to addiu: ScriptCatalog.cs casts to short
		Encodes(0x00021042, a(Slot02, Slot02, 1));
	}

	[Fact]
	public void BranchesCountWordsFromTheDelaySlot()
	{
		Encodes(0x10000005, B((short)5));
		Encodes(0x1060000C, B(Slot03, Slot00, (short)12));
		Encodes(0x5060000C, b(Slot03, Slot00, (short)12));
		Encodes(0x1460000C, C(Slot03, Slot00, (short)12));
		Encodes(0x5460000C, c(Slot03, Slot00, (short)12));
		Encodes(0x1C400002, C(Slot02, (short)2));
		Encodes(0x5A600001, d(Slot19, (short)1));
		Encodes(0x0440000B, E(Slot02, (short)11));
		Encodes(0x05020002, e(Slot08, (short)2));
		var labels = new Dictionary<string, uint> { ["For"] = 0x1000, ["Return"] = 0x1020 };
		Encodes(0x1440FFFB, B(Slot02, Slot00, "For"), 0x1010, labels);
		Encodes(0x10000003, B("Return"), 0x1010, labels);
		Encodes(0x5040FFFB, a(Slot02, Slot00, "For"), 0x1010, labels);
		Encodes(0x5440FFFB, b(Slot02, Slot00, "For"), 0x1010, labels);
		Encodes(0x0441FFFB, A(Slot02, "For"), 0x1010, labels);
		Encodes(0x0443FFFB, a(Slot02, "For"), 0x1010, labels);
		Encodes(0x1840FFFB, C(Slot02, "For"), 0x1010, labels);
		Encodes(0x0440FFFB, D(Slot02, "For"), 0x1010, labels);
		Encodes(0x0442FFFB, d(Slot02, "For"), 0x1010, labels);
	}

	[Fact]
	public void CopiedBranchesAreReaimedOrGivenNewOffsets()
	{
		var labels = new Dictionary<string, uint> { ["P92F4"] = 0x2000 };
		ScriptCommand original = new ScriptCommand(0x1062000A);
		Encodes(0x106203FF, original.Copy().a("P92F4"), 0x1000, labels);
		Encodes(0x10620007, original.Copy().A((short)7));
		Encodes(0x10620008, original.Copy().a((short)8));
		Encodes(0x1062000A, original);
	}

	[Fact]
	public void JumpsTakeAWordIndex()
	{
		Encodes(0x0808EF98, A(585624));
	}

	[Fact]
	public void FloatOperationsTakeFtFsFd()
	{
		Encodes(0x460208C0, A(Value2, Value1, Value3));
		Encodes(0x460208C1, a(Value2, Value1, Value3));
		Encodes(0x44810000, A(Slot01, Value0));
	}

	[Fact]
	public void VariableHalvesCarryWhenTheLowHalfIsNegative()
	{
		ScriptVariable variable = new ScriptVariable(7262112u);
		Encodes(0x3C02006F, A(Slot02, variable));
		Encodes(0x2443CFA0, A(Slot02, Slot03, variable));
		Encodes(0x8043CFA0, a(Slot02, Slot03, variable));
		Encodes(0x9043CFA0, B(Slot02, Slot03, variable));
		Encodes(0x8443CFA0, C(Slot02, Slot03, variable));
		Encodes(0x9443CFA0, c(Slot02, Slot03, variable));
		Encodes(0x8C43CFA0, D(Slot02, Slot03, variable));
		Encodes(0x3C03006E, A(Slot03, new ScriptVariable(0x6E0000u, 0x7FFF)));
	}
}
