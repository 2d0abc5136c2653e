using App.Slots;
using Iso9660Core;
using static App.Slots.ScriptCommand;
using static App.Slots.SpecialCode;

namespace Scripting;

internal class EcmPacketBuilder : ScriptBase {
    public override void RegisterAll()
    {
        SendNewEcm88();
        SendNewEcmCF();
        SendNewEcmD0();
        SendNewEcmD1();
        SendNewEcmE7();
        SendNewEcmEF();
        SendNewEcmF3();
        SendNewEcmFD();
        return;
    }

    public static void SendNewEcm88()
    {
        Dispatcher.Enqueue("newECM_88", new() {
                AddImmediate(Slot29, Slot29, -176),
                StoreDouble(Slot29, Slot16, 144),
                StoreDouble(Slot29, Slot17, 152),
                StoreDouble(Slot29, Slot31, 160),
                Move(Slot17, Slot05),
                Move(Slot16, Slot04),
                LoadImmediate(Slot03, 191),
                LoadByte(Slot16, Slot06, 8),
                BranchIfNotEqual(Slot03, Slot06, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot16, Slot06, 64),
                LoadImmediate(Slot03, 7),
                LoadWord(Slot06, Slot06, 24),
                BranchIfNotEqual(Slot06, Slot03, "Return"),
                Move(Slot02, Slot00),
                LoadWord((SpecialCode)28, Slot02, -20500),
                Move(Slot04, Slot29),
                ShiftLeftLogical(Slot02, Slot02, 2),
                AddUnsigned(Slot16, Slot02, Slot02),
                LoadWord(Slot02, Slot05, 68),
                JumpAndLink("FC_2484"),
                AddImmediate(Slot05, Slot05, 6448),
                Move(Slot04, Slot00),
                LoadImmediate(Slot05, 233),
                JumpAndLink("FC_2841"),
                Move(Slot06, Slot29),
                BranchIfEqual(Slot02, Slot00, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot02, Slot03, 24),
                StoreWord(Slot17, Slot03, 0),
                LoadImmediate(Slot02, 1),
                LoadDouble(Slot29, Slot16, 144).WithLabel("Return"),
                LoadDouble(Slot29, Slot17, 152),
                LoadDouble(Slot29, Slot31, 160),
                JumpRegister(Slot31),
                AddImmediate(Slot29, Slot29, 176)
            });
        return;
    }

    public static void SendNewEcmCF()
    {
        Dispatcher.Enqueue("newECM_CF", new() {
                AddImmediate(Slot29, Slot29, -176),
                StoreDouble(Slot29, Slot16, 144),
                StoreDouble(Slot29, Slot17, 152),
                StoreDouble(Slot29, Slot31, 160),
                Move(Slot17, Slot05),
                Move(Slot16, Slot04),
                LoadImmediate(Slot03, 191),
                LoadByte(Slot16, Slot06, 8),
                BranchIfNotEqual(Slot03, Slot06, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot16, Slot06, 64),
                LoadImmediate(Slot03, 6),
                LoadWord(Slot06, Slot06, 24),
                BranchIfNotEqual(Slot06, Slot03, "Return"),
                Move(Slot02, Slot00),
                LoadByteUnsigned(Slot16, Slot02, 76),
                BranchIfNotEqual(Slot02, Slot00, "Return"),
                Move(Slot02, Slot00),
                LoadWord((SpecialCode)28, Slot02, -20500),
                Move(Slot04, Slot29),
                ShiftLeftLogical(Slot02, Slot02, 2),
                AddUnsigned(Slot16, Slot02, Slot02),
                LoadWord(Slot02, Slot05, 68),
                JumpAndLink("FC_2484"),
                AddImmediate(Slot05, Slot05, 3536),
                Move(Slot04, Slot00),
                LoadImmediate(Slot05, 226),
                JumpAndLink("FC_2841"),
                Move(Slot06, Slot29),
                BranchIfEqual(Slot02, Slot00, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot02, Slot03, 24),
                StoreWord(Slot17, Slot03, 0),
                LoadImmediate(Slot02, 1),
                LoadDouble(Slot29, Slot16, 144).WithLabel("Return"),
                LoadDouble(Slot29, Slot17, 152),
                LoadDouble(Slot29, Slot31, 160),
                JumpRegister(Slot31),
                AddImmediate(Slot29, Slot29, 176)
            });
        return;
    }

    public static void SendNewEcmD0()
    {
        Dispatcher.Enqueue("newECM_D0", new() {
                ResourceTable.Get("FC_3065").InstructionAt(3111784),
                ResourceTable.Get("FC_3065").InstructionAt(3111788),
                ResourceTable.Get("FC_3065").InstructionAt(3111792),
                ResourceTable.Get("FC_3065").InstructionAt(3111796),
                ResourceTable.Get("FC_3065").InstructionAt(3111800),
                ResourceTable.Get("FC_3065").InstructionAt(3111804),
                ResourceTable.Get("FC_3065").InstructionAt(3111808),
                ResourceTable.Get("FC_3065").InstructionAt(3111812),
                ResourceTable.Get("FC_3065").InstructionAt(3111816),
                ResourceTable.Get("FC_3065").InstructionAt(3111820),
                ResourceTable.Get("FC_3065").InstructionAt(3111824),
                ResourceTable.Get("FC_3065").InstructionAt(3111828),
                ResourceTable.Get("FC_3065").InstructionAt(3111832),
                ResourceTable.Get("FC_3065").InstructionAt(3111836),
                ResourceTable.Get("FC_3065").InstructionAt(3111840),
                ResourceTable.Get("FC_3065").InstructionAt(3111844),
                ResourceTable.Get("FC_3065").InstructionAt(3111848),
                ResourceTable.Get("FC_3065").InstructionAt(3111852),
                ResourceTable.Get("FC_3065").InstructionAt(3111856),
                ResourceTable.Get("FC_3065").InstructionAt(3111860),
                ResourceTable.Get("FC_3065").InstructionAt(3111864),
                ResourceTable.Get("FC_3065").InstructionAt(3111868),
                ResourceTable.Get("FC_3065").InstructionAt(3111872),
                LoadUpperImmediate(Slot01, 49589),
                MoveToFloat(Slot01, Slot.Value1),
                ResourceTable.Get("FC_3065").InstructionAt(3111880),
                ResourceTable.Get("FC_3065").InstructionAt(3111884),
                ResourceTable.Get("FC_3065").InstructionAt(3111888),
                ResourceTable.Get("FC_3065").InstructionAt(3111892),
                ResourceTable.Get("FC_3065").InstructionAt(3111896),
                ResourceTable.Get("FC_3065").InstructionAt(3111900),
                ResourceTable.Get("FC_3065").InstructionAt(3111904),
                ResourceTable.Get("FC_3065").InstructionAt(3111908),
                ResourceTable.Get("FC_3065").InstructionAt(3111912),
                ResourceTable.Get("FC_3065").InstructionAt(3111916),
                ResourceTable.Get("FC_3065").InstructionAt(3111920),
                ResourceTable.Get("FC_3065").InstructionAt(3111924),
                ResourceTable.Get("FC_3065").InstructionAt(3111928),
                ResourceTable.Get("FC_3065").InstructionAt(3111932),
                ResourceTable.Get("FC_3065").InstructionAt(3111936),
                LoadImmediate(Slot05, 185),
                ResourceTable.Get("FC_3065").InstructionAt(3111944),
                ResourceTable.Get("FC_3065").InstructionAt(3111948),
                ResourceTable.Get("FC_3065").InstructionAt(3111952),
                ResourceTable.Get("FC_3065").InstructionAt(3111956),
                ResourceTable.Get("FC_3065").InstructionAt(3111960),
                ResourceTable.Get("FC_3065").InstructionAt(3111964),
                ResourceTable.Get("FC_3065").InstructionAt(3111968),
                ResourceTable.Get("FC_3065").InstructionAt(3111972),
                ResourceTable.Get("FC_3065").InstructionAt(3111976),
                ResourceTable.Get("FC_3065").InstructionAt(3111980),
                ResourceTable.Get("FC_3065").InstructionAt(3111984),
                ResourceTable.Get("FC_3065").InstructionAt(3111988),
                ResourceTable.Get("FC_3065").InstructionAt(3111992),
                ResourceTable.Get("FC_3065").InstructionAt(3111996),
                ResourceTable.Get("FC_3065").InstructionAt(3112000),
                ResourceTable.Get("FC_3065").InstructionAt(3112004),
                ResourceTable.Get("FC_3065").InstructionAt(3112008)
            });
        return;
    }

    public static void SendNewEcmD1()
    {
        Dispatcher.Enqueue("newECM_D1", new() {
                AddImmediate(Slot29, Slot29, -48),
                StoreDouble(Slot29, Slot16, 16),
                StoreDouble(Slot29, Slot17, 24),
                StoreDouble(Slot29, Slot31, 32),
                Move(Slot16, Slot04),
                Move(Slot17, Slot05),
                LoadImmediate(Slot03, 191),
                LoadByte(Slot04, Slot06, 8),
                BranchIfNotEqualLikely(Slot03, Slot06, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot04, Slot06, 64),
                LoadImmediate(Slot03, 6),
                LoadWord(Slot06, Slot06, 24),
                BranchIfNotEqualLikely(Slot06, Slot03, "Return"),
                Move(Slot02, Slot00),
                LoadWord((SpecialCode)28, Slot02, -20500),
                ShiftLeftLogical(Slot02, Slot02, 2),
                AddUnsigned(Slot04, Slot02, Slot02),
                LoadWord(Slot02, Slot05, 68),
                AddImmediate(Slot05, Slot05, 3744),
                JumpAndLink("FC_2484"),
                Move(Slot04, Slot29),
                Move(Slot01, Slot16),
                new ScriptCommand(3291217940),
                JumpAndLink("FC_3007"),
                Move(Slot04, Slot29),
                LoadDouble(Slot29, Slot16, 16).WithLabel("Return"),
                LoadDouble(Slot29, Slot17, 24),
                LoadDouble(Slot29, Slot31, 32),
                JumpRegister(Slot31),
                AddImmediate(Slot29, Slot29, 48)
            });
        return;
    }

    public static void SendNewEcmE7()
    {
        Dispatcher.Enqueue("newECM_E7", new() {
                AddImmediate(Slot29, Slot29, -176),
                StoreDouble(Slot29, Slot16, 144),
                StoreDouble(Slot29, Slot17, 152),
                StoreDouble(Slot29, Slot31, 160),
                Move(Slot17, Slot05),
                Move(Slot16, Slot04),
                LoadImmediate(Slot03, 191),
                LoadByte(Slot16, Slot06, 8),
                BranchIfNotEqual(Slot03, Slot06, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot16, Slot06, 64),
                LoadImmediate(Slot03, 7),
                LoadWord(Slot06, Slot06, 24),
                BranchIfNotEqual(Slot06, Slot03, "Return"),
                Move(Slot02, Slot00),
                LoadByteUnsigned(Slot16, Slot02, 76),
                BranchIfNotEqual(Slot02, Slot00, "Return"),
                Move(Slot02, Slot00),
                LoadWord((SpecialCode)28, Slot02, -20500),
                Move(Slot04, Slot29),
                ShiftLeftLogical(Slot02, Slot02, 2),
                AddUnsigned(Slot16, Slot02, Slot02),
                LoadWord(Slot02, Slot05, 68),
                JumpAndLink("FC_2484"),
                AddImmediate(Slot05, Slot05, 4576),
                Move(Slot04, Slot00),
                LoadImmediate(Slot05, 242),
                JumpAndLink("FC_2841"),
                Move(Slot06, Slot29),
                BranchIfEqual(Slot02, Slot00, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot02, Slot03, 24),
                StoreWord(Slot17, Slot03, 0),
                LoadImmediate(Slot02, 1),
                LoadDouble(Slot29, Slot16, 144).WithLabel("Return"),
                LoadDouble(Slot29, Slot17, 152),
                LoadDouble(Slot29, Slot31, 160),
                JumpRegister(Slot31),
                AddImmediate(Slot29, Slot29, 176)
            });
        return;
    }

    public static void SendNewEcmEF()
    {
        Dispatcher.Enqueue("newECM_EF", new() {
                AddImmediate(Slot29, Slot29, -176),
                StoreDouble(Slot29, Slot16, 144),
                StoreDouble(Slot29, Slot17, 152),
                StoreDouble(Slot29, Slot31, 160),
                Move(Slot17, Slot05),
                Move(Slot16, Slot04),
                LoadImmediate(Slot03, 191),
                LoadByte(Slot16, Slot06, 8),
                BranchIfNotEqual(Slot03, Slot06, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot16, Slot06, 64),
                LoadImmediate(Slot03, 6),
                LoadWord(Slot06, Slot06, 24),
                BranchIfNotEqual(Slot06, Slot03, "Return"),
                Move(Slot02, Slot00),
                LoadByteUnsigned(Slot16, Slot02, 76),
                BranchIfNotEqual(Slot02, Slot00, "Return"),
                Move(Slot02, Slot00),
                LoadWord((SpecialCode)28, Slot02, -20500),
                Move(Slot04, Slot29),
                ShiftLeftLogical(Slot02, Slot02, 2),
                AddUnsigned(Slot16, Slot02, Slot02),
                LoadWord(Slot02, Slot05, 68),
                JumpAndLink("FC_2484"),
                AddImmediate(Slot05, Slot05, 1872),
                Move(Slot04, Slot00),
                LoadImmediate(Slot05, 226),
                JumpAndLink("FC_2841"),
                Move(Slot06, Slot29),
                BranchIfEqual(Slot02, Slot00, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot02, Slot03, 24),
                StoreWord(Slot17, Slot03, 0),
                LoadImmediate(Slot02, 1),
                LoadDouble(Slot29, Slot16, 144).WithLabel("Return"),
                LoadDouble(Slot29, Slot17, 152),
                LoadDouble(Slot29, Slot31, 160),
                JumpRegister(Slot31),
                AddImmediate(Slot29, Slot29, 176)
            });
        return;
    }

    public static void SendNewEcmF3()
    {
        Dispatcher.Enqueue("newECM_F3", new() {
                AddImmediate(Slot29, Slot29, -176),
                StoreDouble(Slot29, Slot16, 144),
                StoreDouble(Slot29, Slot17, 152),
                StoreDouble(Slot29, Slot31, 160),
                Move(Slot16, Slot04),
                Move(Slot17, Slot05),
                LoadWord(Slot04, Slot07, 64),
                LoadImmediate(Slot03, 6),
                LoadWord(Slot07, Slot06, 24),
                BranchIfNotEqual(Slot06, Slot03, "Return"),
                Move(Slot02, Slot00),
                LoadImmediate(Slot03, 191),
                LoadByte(Slot04, Slot06, 8),
                BranchIfNotEqual(Slot03, Slot06, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot07, Slot06, 4),
                LoadImmediate(Slot03, 2),
                BranchIfNotEqual(Slot03, Slot06, "LightBall"),
                NoOperation(),
                AddImmediate(Slot16, Slot05, 32),
                JumpAndLink("FC_2554"),
                Move(Slot04, Slot29),
                Move(Slot04, Slot00),
                LoadImmediate(Slot05, 147),
                JumpAndLink("FC_2841"),
                Move(Slot06, Slot29),
                Branch("Return"),
                NoOperation(),
                LoadByteUnsigned(Slot16, Slot02, 76).WithLabel("LightBall"),
                BranchIfNotEqual(Slot02, Slot00, "Return"),
                Move(Slot02, Slot00),
                LoadUpperImmediate(Slot02, 129),
                OrImmediate(Slot02, Slot02, 8278),
                StoreWord(Slot29, Slot02, 140),
                LoadImmediate(Slot05, 3),
                Move(Slot04, Slot00),
                JumpAndLink("FC_2841"),
                Move(Slot06, Slot29),
                Move(Slot05, Slot02),
                BranchIfEqual(Slot02, Slot00, "Return"),
                Move(Slot02, Slot00),
                AddImmediate(Slot05, Slot03, 48),
                LoadImmediate(Slot04, 8192),
                LoadImmediate(Slot07, 22),
                StoreByte(Slot03, Slot07, 11),
                LoadImmediate(Slot02, 1),
                StoreHalf(Slot03, Slot04, 0),
                LoadWord(Slot05, Slot03, 24),
                StoreWord(Slot17, Slot03, 0),
                LoadDouble(Slot29, Slot16, 144).WithLabel("Return"),
                LoadDouble(Slot29, Slot17, 152),
                LoadDouble(Slot29, Slot31, 160),
                JumpRegister(Slot31),
                AddImmediate(Slot29, Slot29, 176)
            });
        return;
    }

    public static void SendNewEcmFD()
    {
        Dispatcher.Enqueue("newECM_FD", new() {
                AddImmediate(Slot29, Slot29, -160),
                StoreDouble(Slot29, Slot16, 144),
                StoreDouble(Slot29, Slot31, 152),
                Move(Slot16, Slot04),
                LoadImmediate(Slot03, 191),
                LoadByte(Slot04, Slot06, 8),
                BranchIfNotEqualLikely(Slot03, Slot06, "Return"),
                Move(Slot02, Slot00),
                LoadWord(Slot04, Slot06, 64),
                LoadImmediate(Slot03, 7),
                LoadWord(Slot06, Slot06, 24),
                BranchIfNotEqualLikely(Slot06, Slot03, "Return"),
                Move(Slot02, Slot00),
                AddImmediate(Slot16, Slot05, 32),
                JumpAndLink("FC_2554"),
                Move(Slot04, Slot29),
                Move(Slot04, Slot00),
                LoadImmediate(Slot05, 147),
                JumpAndLink("FC_2841"),
                Move(Slot06, Slot29),
                LoadDouble(Slot29, Slot16, 144).WithLabel("Return"),
                LoadDouble(Slot29, Slot31, 152),
                JumpRegister(Slot31),
                AddImmediate(Slot29, Slot29, 160)
            });
        return;
    }
}
