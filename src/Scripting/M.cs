// Stand-in: the file of this patch group (new functions NFC_0106..NFC_0113) is
// not in the sources and none of its functions is called; it adds nothing.
using App.Slots;

namespace Scripting;

internal class M : ScriptBase
{
	public override void RegisterAll()
	{
	}
}
