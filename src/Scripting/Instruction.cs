// Stand-in: the file of this patch group (new functions NFC_0005..NFC_0017) is
// not in the sources. Of its functions only NFC_0013 is called (DungeonScriptSet.cs,
// "文字設定"); it is enqueued here as a routine that returns to its caller.
using System.Collections.Generic;
using App.Slots;

namespace Scripting;

internal class Instruction : ScriptBase
{
	public override void RegisterAll()
	{
		Dispatcher.Enqueue("NFC_0013", new List<ScriptCommand>
		{
			ScriptCommand.A(SpecialCode.Slot31),
			ScriptCommand.b()
		});
	}
}
