using System.Collections.Generic;
using Iso9660Core;
using Scripting;

namespace App.Slots;

[Kind(1)]
[LayoutOrder(0)]
internal class Dispatcher
{
	public static readonly List<ScriptBase> Handlers = new List<ScriptBase>();

	public static readonly List<ResourceTable> Batches = new List<ResourceTable>();

	private PatchContext context;

	public Dispatcher(PatchContext context)
	{
		this.context = context;
		Handlers.Add(new ProtocolRegistrar());
		Handlers.Add(new Instruction());
		Handlers.Add(new MoveTable());
		Handlers.Add(new ScriptRegistry());
		Handlers.Add(new DataRegistrar());
		Handlers.Add(new DungeonScriptSet());
		Handlers.Add(new M());
		Handlers.Add(new ScriptRegistrar());
		Handlers.Add(new ScriptCatalog());
		Handlers.Add(new ScriptRegistry2());
		Handlers.Add(new EcmPacketBuilder());
	}

	public static void Enqueue(string name, List<ScriptCommand> commands)
	{
		Batches.Add(new ResourceTable(name, commands));
	}

	public void RunHandlers()
	{
		foreach (ScriptBase handler in Handlers)
		{
			handler.RegisterAll();
		}
	}

	public void FlushAll()
	{
		foreach (ResourceTable batch in Batches)
		{
			Allocator.Instance.Place(batch, 4u);
		}
	}

	public void ApplyContext()
	{
		foreach (ResourceTable table in ResourceTable.Tables.Values)
		{
			table.WriteTo(context.Output);
		}
	}

	[Kind(0)]
	public static (short, short) SplitWords(uint value)
	{
		short high = (short)(value >> 16);
		short low = (short)(value & 0xFFFF);
		if (low < 0)
		{
			high++;
		}
		return (high, low);
	}

	public static void Write(string name, uint highAddress, uint lowAddress, SpecialCode target, uint value)
	{
		WriteRange(name, highAddress, lowAddress, target, target, value);
	}

	public static void WriteRange(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, uint value)
	{
		var (high, low) = SplitWords(value);
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, (ushort)high));
		if (low == 0)
		{
			ResourceTable.A(name).A(lowAddress, ScriptCommand.b());
		}
		else
		{
			ResourceTable.A(name).A(lowAddress, ScriptCommand.a(target, source, low));
		}
	}

	public static void WriteLoadDouble(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, uint value)
	{
		var (high, low) = SplitWords(value);
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, (ushort)high));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.E(target, source, low));
	}

	public static void WriteLoadWord(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, uint value)
	{
		var (high, low) = SplitWords(value);
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, (ushort)high));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.g(target, source, low));
	}

	public static void WriteLoadHalf(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, uint value)
	{
		var (high, low) = SplitWords(value);
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, (ushort)high));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.f(target, source, low));
	}

	public static void WriteLoadHalfUnsigned(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, uint value)
	{
		var (high, low) = SplitWords(value);
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, (ushort)high));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.G(target, source, low));
	}

	public static void WriteLoadByte(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, uint value)
	{
		var (high, low) = SplitWords(value);
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, (ushort)high));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.D(target, source, low));
	}

	public static void WriteLoadByteUnsigned(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, uint value)
	{
		var (high, low) = SplitWords(value);
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, (ushort)high));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.d(target, source, low));
	}

	public static void WriteVariable(string name, uint highAddress, uint lowAddress, SpecialCode target, ScriptVariable variable)
	{
		WriteVariablePair(name, highAddress, lowAddress, target, target, variable);
	}

	public static void WriteVariablePair(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, ScriptVariable variable)
	{
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, variable));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.A(target, source, variable));
	}

	public static void WriteVariableLoadWord(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, ScriptVariable variable)
	{
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, variable));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.D(target, source, variable));
	}

	public static void WriteVariableLoadHalf(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, ScriptVariable variable)
	{
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, variable));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.C(target, source, variable));
	}

	public static void WriteVariableLoadHalfUnsigned(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, ScriptVariable variable)
	{
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, variable));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.c(target, source, variable));
	}

	public static void WriteVariableLoadByte(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, ScriptVariable variable)
	{
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, variable));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.a(target, source, variable));
	}

	public static void WriteVariableLoadByteUnsigned(string name, uint highAddress, uint lowAddress, SpecialCode target, SpecialCode source, ScriptVariable variable)
	{
		ResourceTable.A(name).A(highAddress, ScriptCommand.A(target, variable));
		ResourceTable.A(name).A(lowAddress, ScriptCommand.B(target, source, variable));
	}
}
