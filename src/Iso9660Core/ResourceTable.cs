using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using App.Slots;

namespace Iso9660Core;

// A named function or record: its address and its commands, one a word.
internal class ResourceTable
{
	public static readonly Dictionary<string, ResourceTable> Tables = new Dictionary<string, ResourceTable>();

	private List<ScriptCommand> commands;

	public uint Address { get; set; }

	public bool Patched { get; private set; }

	public ResourceTable(string name, List<ScriptCommand> commands)
	{
		this.commands = commands;
		Tables.Add(name, this);
	}

	public int Count => commands.Count;

	public static ResourceTable A(string name)
	{
		return Tables[name];
	}

	public static ResourceTable Get(string name) => A(name);

	public static ResourceTable Read(uint address, uint size, ImageBase image, string key)
	{
		byte[] data = image.Read(address, (int)size);
		List<ScriptCommand> words = new List<ScriptCommand>();
		for (int i = 0; i < data.Length; i += 4)
		{
			words.Add(new ScriptCommand(BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(i))));
		}
		return new ResourceTable(key, words) { Address = address };
	}

	public void A(int index, List<ScriptCommand> replacement)
	{
		for (int i = 0; i < replacement.Count; i++)
		{
			if (replacement[i] != null)
			{
				commands[index + i] = replacement[i];
			}
		}
		Patched = true;
	}

	public void A(int index, ScriptCommand command) => A(index, new List<ScriptCommand> { command });

	public void A(uint address, List<ScriptCommand> replacement) => A(IndexOf(address), replacement);

	public void A(uint address, ScriptCommand command) => A(IndexOf(address), command);

	public void A(List<ScriptCommand> replacement) => A(0, replacement);

	// Redirects the function to another: a jump there in place of its first command.
	public void RedirectTo(string name) => A(0, new List<ScriptCommand> { ScriptCommand.b(name), ScriptCommand.b() });

	public ScriptCommand a(uint address)
	{
		return commands[IndexOf(address)].Copy();
	}

	public ScriptCommand InstructionAt(uint address) => a(address);

	public List<ScriptCommand> CopyCommands()
	{
		return commands.ConvertAll(command => command.Copy());
	}

	public ScriptVariable ToVariable()
	{
		return new ScriptVariable(this);
	}

	public void WriteTo(ImageBase image)
	{
		Dictionary<string, uint> labels = new Dictionary<string, uint>();
		for (int i = 0; i < commands.Count; i++)
		{
			if (commands[i].GetLabel() != null)
			{
				labels[commands[i].GetLabel()] = Address + (uint)i * 4;
			}
		}
		byte[] data = new byte[commands.Count * 4];
		for (int i = 0; i < commands.Count; i++)
		{
			BinaryPrimitives.WriteUInt32LittleEndian(data.AsSpan(i * 4), commands[i].Encode(Address + (uint)i * 4, labels));
		}
		image.Write(image.Offset(Address), data);
	}

	private int IndexOf(uint address)
	{
		return (int)(address - Address) / 4;
	}
}
