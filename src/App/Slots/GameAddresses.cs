// Stand-in: the sources name these game RAM addresses but do not hold their
// values. Each is a distinct placeholder in the game's data area (the range of
// 7262112u, the one address DungeonScriptSet.cs gives); replace them with the
// game's real addresses before patching the real executable.
namespace App.Slots;

internal static class Protocols
{
	public const uint hp = 0x6ED000u;
}

internal static class Constants
{
	public const uint vf = 0x6ED100u;
	public const uint C = 0x6ED104u;
	public const uint c = 0x6ED108u;
	public const uint D = 0x6ED10Cu;
	public const uint vd = 0x6ED200u;
}

internal static class ConstValues
{
	public const uint tt = 0x6ED800u;
	public const uint tu = 0x6EDA00u;
	public const uint tw = 0x6EDC00u;
}

internal static class ScriptLabelTable
{
	public const uint lo = 0x6EE000u;
	public const uint lp = 0x6EE040u;
	public const uint lq = 0x6EE080u;
	public const uint lr = 0x6EE0C0u;
	public const uint ls = 0x6EE100u;
	public const uint c = 0x6EE140u;
	public const uint lt = 0x6EE180u;
	public const uint li = 0x6EE1C0u;
}

internal static class ActorTable
{
	public const uint k = 0x6EF000u;
	public const uint K = 0x6EF800u;
}
