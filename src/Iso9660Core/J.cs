using App.Slots;

namespace Iso9660Core;

// Places new functions and records in the free area after the game's last loadable segment.
[Kind(1)]
[LayoutOrder(0)]
internal class J
{
	public static J C;

	public J(uint start)
	{
		End = start;
	}

	public uint End { get; private set; }

	public void A(ResourceTable table, uint alignment)
	{
		table.Address = (End + alignment - 1) & ~(alignment - 1);
		End = table.Address + (uint)table.Count * 4;
	}
}
