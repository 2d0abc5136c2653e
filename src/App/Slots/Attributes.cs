using System;

namespace App.Slots;

internal class KindAttribute : Attribute
{
	public KindAttribute(byte kind)
	{
	}
}

internal class LayoutOrderAttribute : Attribute
{
	public LayoutOrderAttribute(byte order)
	{
	}
}
