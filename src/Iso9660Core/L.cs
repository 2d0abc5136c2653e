using System;
using System.IO;
using System.Linq;
using App.Slots;

namespace Iso9660Core;

// The context of one run, and the start of the program.
[Kind(1)]
[LayoutOrder(0)]
internal class L
{
	public ImageBase mc;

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
		J.C = new J(game.FreeAddress());
		var context = new L();
		var dispatcher = new Dispatcher(context);
		dispatcher.RunHandlers();
		dispatcher.FlushAll();
		ImageLayout layout = new ImageLayout(game, J.C.End);
		context.mc = PackageFile.CreateFile(args[1], game, layout);
		dispatcher.ApplyContext();
		int patched = ResourceTable.ic.Values.Count(table => table.Patched && !Dispatcher.Batches.Contains(table));
		Console.WriteLine($"{args[1]}: {patched} game functions patched, {Dispatcher.Batches.Count} new functions and strings added, {layout.b()} bytes");
		return 0;
	}
}
