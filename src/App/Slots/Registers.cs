namespace App.Slots;

// General purpose registers, by number.
internal enum SpecialCode : byte
{
	Slot00, Slot01, Slot02, Slot03, Slot04, Slot05, Slot06, Slot07,
	Slot08, Slot09, Slot10, Slot11, Slot12, Slot13, Slot14, Slot15,
	Slot16, Slot17, Slot18, Slot19, Slot20, Slot21, Slot22, Slot23,
	Slot24, Slot25, Slot26, Slot27, Slot28, Slot29, Slot30, Slot31
}

// Floating point registers, by number.
internal enum Slot : byte
{
	Value0, Value1, Value2, Value3, Value4, Value5, Value6
}
