namespace App.Slots;

internal abstract class ScriptBase
{
	public abstract void RegisterAll();
}
