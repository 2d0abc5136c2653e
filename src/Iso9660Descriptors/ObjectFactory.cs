using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using App.Slots;
using Iso9660Core;

namespace Iso9660Descriptors;

// The two kinds of string record.
internal enum RecordCode
{
	Code08 = 8,
	Code09 = 9
}

// Makes NUL-terminated ASCII string records, placed by the Allocator like new functions.
internal static class ObjectFactory
{
	public static ResourceTable CreateString(RecordCode code, string text)
	{
		string name = code + ":" + text;
		if (!ResourceTable.Tables.ContainsKey(name))
		{
			byte[] bytes = new byte[(text.Length + 4) & ~3];
			Encoding.ASCII.GetBytes(text).CopyTo(bytes, 0);
			List<ScriptCommand> words = new List<ScriptCommand>();
			for (int i = 0; i < bytes.Length; i += 4)
			{
				words.Add(new ScriptCommand(BinaryPrimitives.ReadUInt32LittleEndian(bytes.AsSpan(i))));
			}
			Dispatcher.Enqueue(name, words);
		}
		return ResourceTable.A(name);
	}

	public static ResourceTable CreateString(RecordCode code, int number) => CreateString(code, number.ToString(CultureInfo.InvariantCulture));
}
