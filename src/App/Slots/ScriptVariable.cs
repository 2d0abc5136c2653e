using Iso9660Core;

namespace App.Slots;

// An address in game RAM, fixed or that of a record placed by the Allocator.
internal class ScriptVariable
{
	private uint address;

	private ResourceTable record;

	public ScriptVariable(uint address, int offset = 0)
	{
		this.address = address + (uint)offset;
	}

	public ScriptVariable(ResourceTable record)
	{
		this.record = record;
	}

	public uint Address => record == null ? address : record.Address;
}
