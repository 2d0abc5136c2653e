using System.Collections.Generic;
using Iso9660Core;

namespace App.Slots;

// One R5900 instruction. Labels, branch and jump targets and the halves of a
// ScriptVariable are kept here and resolved by Encode, once every address is known.
internal class ScriptCommand
{
	private uint word;

	private string label;

	private ScriptVariable variable;

	private bool high;

	public ScriptCommand(uint word)
	{
		this.word = word;
	}

	public string GetLabel()
	{
		return label;
	}

	public ScriptCommand A(string label)
	{
		this.label = label;
		return this;
	}

	public ScriptCommand WithLabel(string label) => A(label);

	public ScriptCommand a(string text) => SetText(text);

	public virtual ScriptCommand SetText(string text)
	{
		return new Label(word, text).A(label);
	}

	public ScriptCommand A(short value)
	{
		word = (word & 0xFFFF0000u) | (ushort)value;
		return this;
	}

	public ScriptCommand a(short value) => A(value);

	public ScriptCommand Copy()
	{
		return (ScriptCommand)MemberwiseClone();
	}

	public uint Encode(uint address, Dictionary<string, uint> labels)
	{
		if (variable != null)
		{
			var (hi, lo) = Dispatcher.SplitWords(variable.Address);
			return word | (ushort)(high ? hi : lo);
		}
		if (this is Label target && target.HasText())
		{
			uint op = word >> 26;
			if (op == 2 || op == 3)
			{
				return (word & 0xFC000000u) | ((ResourceTable.A(target.GetText()).Address >> 2) & 0x3FFFFFFu);
			}
			return (word & 0xFFFF0000u) | (ushort)((int)(labels[target.GetText()] - address - 4) / 4);
		}
		return word;
	}

	private static ScriptCommand EncodeR(SpecialCode rs, SpecialCode rt, SpecialCode rd, byte sa, uint funct)
	{
		return new ScriptCommand((uint)rs << 21 | (uint)rt << 16 | (uint)rd << 11 | (uint)sa << 6 | funct);
	}

	private static ScriptCommand EncodeI(uint op, SpecialCode rs, SpecialCode rt, int imm)
	{
		return new ScriptCommand(op << 26 | (uint)rs << 21 | (uint)rt << 16 | (ushort)imm);
	}

	private static ScriptCommand EncodeFloat(Slot ft, Slot fs, Slot fd, uint funct)
	{
		return new ScriptCommand(0x46000000u | (uint)ft << 16 | (uint)fs << 11 | (uint)fd << 6 | funct);
	}

	private static ScriptCommand EncodeVariable(uint op, SpecialCode rs, SpecialCode rt, ScriptVariable variable, bool high)
	{
		ScriptCommand command = EncodeI(op, rs, rt, 0);
		command.variable = variable;
		command.high = high;
		return command;
	}

	// nop, jumps and jr
	public static ScriptCommand b() => new ScriptCommand(0);

	public static ScriptCommand A(int index) => new ScriptCommand(0x02u << 26 | ((uint)index & 0x3FFFFFFu));

	public static ScriptCommand b(string function) => new ScriptCommand(0x02u << 26).SetText(function);

	public static ScriptCommand C(string function) => new ScriptCommand(0x03u << 26).SetText(function);

	public static ScriptCommand A(SpecialCode rs) => EncodeR(rs, SpecialCode.Slot00, SpecialCode.Slot00, 0, 0x08);

	// move, li, lui, mtc1
	public static ScriptCommand A(SpecialCode rd, SpecialCode rs) => EncodeR(rs, SpecialCode.Slot00, rd, 0, 0x2D);

	public static ScriptCommand A(SpecialCode rt, short value) => value < 0 ? a(rt, value) : EncodeI(0x0D, SpecialCode.Slot00, rt, value);

	public static ScriptCommand a(SpecialCode rt, short value) => EncodeI(0x09, SpecialCode.Slot00, rt, value);

	public static ScriptCommand A(SpecialCode rt, ushort value) => EncodeI(0x0F, SpecialCode.Slot00, rt, value);

	public static ScriptCommand A(SpecialCode rt, ScriptVariable variable) => EncodeVariable(0x0F, SpecialCode.Slot00, rt, variable, true);

	public static ScriptCommand A(SpecialCode rt, Slot fs) => new ScriptCommand(0x44800000u | (uint)rt << 16 | (uint)fs << 11);

	// branches on one register
	public static ScriptCommand B(string label) => A(SpecialCode.Slot00, SpecialCode.Slot00, label);

	public static ScriptCommand B(short offset) => B(SpecialCode.Slot00, SpecialCode.Slot00, offset);

	public static ScriptCommand A(SpecialCode rs, string label) => EncodeI(0x01, rs, (SpecialCode)0x01, 0).SetText(label);

	public static ScriptCommand a(SpecialCode rs, string label) => EncodeI(0x01, rs, (SpecialCode)0x03, 0).SetText(label);

	public static ScriptCommand C(SpecialCode rs, string label) => EncodeI(0x06, rs, SpecialCode.Slot00, 0).SetText(label);

	public static ScriptCommand D(SpecialCode rs, string label) => EncodeI(0x01, rs, (SpecialCode)0x00, 0).SetText(label);

	public static ScriptCommand d(SpecialCode rs, string label) => EncodeI(0x01, rs, (SpecialCode)0x02, 0).SetText(label);

	public static ScriptCommand C(SpecialCode rs, short offset) => EncodeI(0x07, rs, SpecialCode.Slot00, offset);

	public static ScriptCommand d(SpecialCode rs, short offset) => EncodeI(0x16, rs, SpecialCode.Slot00, offset);

	public static ScriptCommand E(SpecialCode rs, short offset) => EncodeI(0x01, rs, (SpecialCode)0x00, offset);

	public static ScriptCommand e(SpecialCode rs, short offset) => EncodeI(0x01, rs, (SpecialCode)0x02, offset);

	// register operations (rs, rt, rd)
	public static ScriptCommand B(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x21);

	public static ScriptCommand C(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x23);

	public static ScriptCommand c(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x0B);

	public static ScriptCommand D(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x0A);

	public static ScriptCommand d(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x25);

	public static ScriptCommand E(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x24);

	public static ScriptCommand e(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x26);

	public static ScriptCommand F(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x04);

	public static ScriptCommand f(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x2A);

	public static ScriptCommand G(SpecialCode rs, SpecialCode rt, SpecialCode rd) => EncodeR(rs, rt, rd, 0, 0x2B);

	// shifts (rt, rd, sa)
	public static ScriptCommand A(SpecialCode rt, SpecialCode rd, byte sa) => EncodeR(SpecialCode.Slot00, rt, rd, sa, 0x00);

	public static ScriptCommand a(SpecialCode rt, SpecialCode rd, byte sa) => EncodeR(SpecialCode.Slot00, rt, rd, sa, 0x02);

	public static ScriptCommand B(SpecialCode rt, SpecialCode rd, byte sa) => EncodeR(SpecialCode.Slot00, rt, rd, sa, 0x03);

	// immediates (rs, rt, imm)
	public static ScriptCommand a(SpecialCode rs, SpecialCode rt, short value) => EncodeI(0x09, rs, rt, value);

	public static ScriptCommand a(SpecialCode rs, SpecialCode rt, ushort value) => EncodeI(0x0C, rs, rt, value);

	public static ScriptCommand A(SpecialCode rs, SpecialCode rt, ushort value) => EncodeI(0x0D, rs, rt, value);

	public static ScriptCommand B(SpecialCode rs, SpecialCode rt, ushort value) => EncodeI(0x0E, rs, rt, value);

	public static ScriptCommand K(SpecialCode rs, SpecialCode rt, int value) => EncodeI(0x0A, rs, rt, value);

	public static ScriptCommand k(SpecialCode rs, SpecialCode rt, int value) => EncodeI(0x0B, rs, rt, value);

	// branches on two registers
	public static ScriptCommand A(SpecialCode rs, SpecialCode rt, string label) => EncodeI(0x04, rs, rt, 0).SetText(label);

	public static ScriptCommand a(SpecialCode rs, SpecialCode rt, string label) => EncodeI(0x14, rs, rt, 0).SetText(label);

	public static ScriptCommand B(SpecialCode rs, SpecialCode rt, string label) => EncodeI(0x05, rs, rt, 0).SetText(label);

	public static ScriptCommand b(SpecialCode rs, SpecialCode rt, string label) => EncodeI(0x15, rs, rt, 0).SetText(label);

	public static ScriptCommand B(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x04, rs, rt, offset);

	public static ScriptCommand b(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x14, rs, rt, offset);

	public static ScriptCommand C(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x05, rs, rt, offset);

	public static ScriptCommand c(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x15, rs, rt, offset);

	// loads and stores (base, rt, offset)
	public static ScriptCommand D(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x20, rs, rt, offset);

	public static ScriptCommand d(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x24, rs, rt, offset);

	public static ScriptCommand f(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x21, rs, rt, offset);

	public static ScriptCommand G(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x25, rs, rt, offset);

	public static ScriptCommand g(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x23, rs, rt, offset);

	public static ScriptCommand E(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x37, rs, rt, offset);

	public static ScriptCommand h(SpecialCode rs, SpecialCode rt, int offset) => EncodeI(0x3F, rs, rt, offset);

	public static ScriptCommand il(SpecialCode rs, SpecialCode rt, short offset) => EncodeI(0x28, rs, rt, offset);

	public static ScriptCommand J(SpecialCode rs, SpecialCode rt, int offset) => EncodeI(0x29, rs, rt, offset);

	public static ScriptCommand j(SpecialCode rs, SpecialCode rt, int offset) => EncodeI(0x2B, rs, rt, offset);

	public static ScriptCommand A(SpecialCode rs, Slot ft, short offset) => EncodeI(0x31, rs, (SpecialCode)ft, offset);

	public static ScriptCommand a(SpecialCode rs, Slot ft, short offset) => EncodeI(0x39, rs, (SpecialCode)ft, offset);

	// float operations (ft, fs, fd)
	public static ScriptCommand A(Slot ft, Slot fs, Slot fd) => EncodeFloat(ft, fs, fd, 0x00);

	public static ScriptCommand a(Slot ft, Slot fs, Slot fd) => EncodeFloat(ft, fs, fd, 0x01);

	// the low half of a ScriptVariable, after A(rt, variable)
	public static ScriptCommand A(SpecialCode rs, SpecialCode rt, ScriptVariable variable) => EncodeVariable(0x09, rs, rt, variable, false);

	public static ScriptCommand a(SpecialCode rs, SpecialCode rt, ScriptVariable variable) => EncodeVariable(0x20, rs, rt, variable, false);

	public static ScriptCommand B(SpecialCode rs, SpecialCode rt, ScriptVariable variable) => EncodeVariable(0x24, rs, rt, variable, false);

	public static ScriptCommand C(SpecialCode rs, SpecialCode rt, ScriptVariable variable) => EncodeVariable(0x21, rs, rt, variable, false);

	public static ScriptCommand c(SpecialCode rs, SpecialCode rt, ScriptVariable variable) => EncodeVariable(0x25, rs, rt, variable, false);

	public static ScriptCommand D(SpecialCode rs, SpecialCode rt, ScriptVariable variable) => EncodeVariable(0x23, rs, rt, variable, false);

	// readable names
	public static ScriptCommand NoOperation() => b();

	public static ScriptCommand JumpAndLink(string function) => C(function);

	public static ScriptCommand Branch(string label) => B(label);

	public static ScriptCommand JumpRegister(SpecialCode rs) => A(rs);

	public static ScriptCommand Move(SpecialCode rd, SpecialCode rs) => A(rd, rs);

	public static ScriptCommand LoadImmediate(SpecialCode rt, short value) => A(rt, value);

	public static ScriptCommand LoadUpperImmediate(SpecialCode rt, ushort value) => A(rt, value);

	public static ScriptCommand MoveToFloat(SpecialCode rt, Slot fs) => A(rt, fs);

	public static ScriptCommand AddUnsigned(SpecialCode rs, SpecialCode rt, SpecialCode rd) => B(rs, rt, rd);

	public static ScriptCommand ShiftLeftLogical(SpecialCode rt, SpecialCode rd, byte sa) => A(rt, rd, sa);

	public static ScriptCommand AddImmediate(SpecialCode rs, SpecialCode rt, short value) => a(rs, rt, value);

	public static ScriptCommand OrImmediate(SpecialCode rs, SpecialCode rt, ushort value) => A(rs, rt, value);

	public static ScriptCommand BranchIfEqual(SpecialCode rs, SpecialCode rt, string label) => A(rs, rt, label);

	public static ScriptCommand BranchIfNotEqual(SpecialCode rs, SpecialCode rt, string label) => B(rs, rt, label);

	public static ScriptCommand BranchIfNotEqualLikely(SpecialCode rs, SpecialCode rt, string label) => b(rs, rt, label);

	public static ScriptCommand LoadByte(SpecialCode rs, SpecialCode rt, short offset) => D(rs, rt, offset);

	public static ScriptCommand LoadByteUnsigned(SpecialCode rs, SpecialCode rt, short offset) => d(rs, rt, offset);

	public static ScriptCommand LoadWord(SpecialCode rs, SpecialCode rt, short offset) => g(rs, rt, offset);

	public static ScriptCommand LoadDouble(SpecialCode rs, SpecialCode rt, short offset) => E(rs, rt, offset);

	public static ScriptCommand StoreDouble(SpecialCode rs, SpecialCode rt, int offset) => h(rs, rt, offset);

	public static ScriptCommand StoreWord(SpecialCode rs, SpecialCode rt, int offset) => j(rs, rt, offset);

	public static ScriptCommand StoreHalf(SpecialCode rs, SpecialCode rt, int offset) => J(rs, rt, offset);

	public static ScriptCommand StoreByte(SpecialCode rs, SpecialCode rt, short offset) => il(rs, rt, offset);
}
