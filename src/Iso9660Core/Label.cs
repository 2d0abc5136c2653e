using App.Slots;

namespace Iso9660Core;

[Kind(1)]
[LayoutOrder(0)]
internal class Label : ScriptCommand
{
	[LayoutOrder(2)]
	private string text;

	public Label(uint id, string text)
		: base(id)
	{
		this.text = text;
	}

	public override ScriptCommand SetText(string text)
	{
		this.text = text;
		return this;
	}

	public bool HasText()
	{
		return text != null;
	}

	public string GetText()
	{
		return text;
	}
}
