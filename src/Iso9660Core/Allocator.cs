namespace Iso9660Core;

// Places new functions and records in the free area after the game's last loadable segment.
internal class Allocator
{
	public static Allocator Instance;

	public Allocator(uint start)
	{
		End = start;
	}

	public uint End { get; private set; }

	public void Place(ResourceTable table, uint alignment)
	{
		table.Address = (End + alignment - 1) & ~(alignment - 1);
		End = table.Address + (uint)table.Count * 4;
	}
}
