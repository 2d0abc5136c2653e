using System;
using System.IO;
using System.Linq;
using App.Slots;

namespace Iso9660Core;

// The context of one run, and the start of the program.
internal class PatchContext
{
	public ImageBase Output;

	public static int Main(string[] args)
	{
		FileStream input = null;
		try
		{
			input = args.Length == 2 ? File.OpenRead(args[0]) : null;
		}
		catch (Exception)
		{
		}
		if (input == null)
		{
			Console.Error.WriteLine("usage: TornekoPatcher <game executable> <patched executable>");
			return 1;
		}
		ImageBase game = new ImageBase(input, input);
		ResourceKeys.RegisterBlobs(game);
		Allocator.Instance = new Allocator(game.FreeAddress());
		var context = new PatchContext();
		var dispatcher = new Dispatcher(context);
		dispatcher.RunHandlers();
		dispatcher.FlushAll();
		ImageLayout layout = new ImageLayout(game, Allocator.Instance.End);
		context.Output = PackageFile.CreateFile(args[1], game, layout);
		dispatcher.ApplyContext();
		int patched = ResourceTable.Tables.Values.Count(table => table.Patched && !Dispatcher.Batches.Contains(table));
		Console.WriteLine($"{args[1]}: {patched} game functions patched, {Dispatcher.Batches.Count} new functions and strings added, {layout.Length()} bytes");
		return 0;
	}
}
