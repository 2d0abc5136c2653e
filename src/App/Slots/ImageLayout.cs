using System;

namespace App.Slots;

// The output's layout: the game's last loadable segment grown to the end of the Allocator's area.
internal class ImageLayout
{
	public readonly Segment Segment;

	public readonly uint FileSize;

	private uint length;

	public ImageLayout(ImageBase game, uint end)
	{
		Segment = game.Segments[^1];
		FileSize = end - Segment.Address;
		length = Math.Max((uint)game.Length, Segment.Offset + FileSize);
	}

	public uint Length()
	{
		return length;
	}
}
