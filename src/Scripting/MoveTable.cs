/*
 * Builds replacement command lists for named FC_ resources and new NFC_ command lists, all started
 * from RegisterAll in a fixed order. Each Add method does one of three things: it hands a
 * ScriptCommand or a list to a ResourceTable entry, usually at an unsigned address; it passes a
 * named list to Dispatcher.Enqueue; or it follows an Enqueue with RedirectTo on an FC name. Every
 * NFC name used by a C, b or RedirectTo call is enqueued earlier, either in the same method or in
 * a method RegisterAll calls first. Many lists also read existing entries back out of
 * ResourceTable by address and splice them in. BuildTalkList supplies the seven-command shape used
 * for each flag-bit entry.
 */
using System.Collections.Generic;
using App.Slots;
using Iso9660Core;
using Iso9660Descriptors;

namespace Scripting
{
    /// <summary>
    /// Keeps no fields. Each Add method builds its lists inside the call and passes them on at
    /// once. The only links between methods are the NFC and FC names they pass as strings, so
    /// renaming a list in one method means finding every string that names it elsewhere in this
    /// class.
    /// </summary>
    internal class MoveTable : ScriptBase
    {
        /// <summary>
        /// Calls each Add method once, in this sequence. The sequence carries name dependencies.
        /// AddSwitchCommands enqueues NFC_0026, NFC_0027 and NFC_0028 and gives FC_0814 its list.
        /// AddDamageCommands, AddStatusCommands and AddTextCommands then name those lists, so
        /// moving AddSwitchCommands lower would put those names ahead of their Enqueue.
        /// BuildTalkList is not called from here; AddSwitchCommands uses it.
        /// </summary>
        public override void RegisterAll()
        {
            AddOpeningCommands();
            // AddSpecialAttackCommands is the only instance method among the Add methods; the rest
            // are static. Its body uses no instance state, so the call here simply goes through
            // the current object.
            AddSpecialAttackCommands();
            AddSwitchCommands();
            AddDamageCommands();
            AddStatusCommands();
            AddTextCommands();
            AddFieldCommands();
            AddEndingCommands();
            AddCursorCommands();
            AddMenuCommands();
            AddTalkCommands();
            AddBattleCommands();
            AddScreenCommands();
            AddCommandSequences();
            AddAtalkCommands();
            AddNtalkCommands();
            AddPandoraCommands();
        }

        /// <summary>
        /// Gives FC_1639, FC_1461, FC_1643 and FC_1653 new commands, at ascending addresses within
        /// each name. FC_1639 and FC_1461 each get a matched pair of lists. The opening list starts
        /// with a(Slot29, Slot29, -N) followed by h calls on slot/offset pairs. The closing list
        /// repeats the same pairs as E calls and ends with a(Slot29, Slot29, +N). When editing
        /// either list of a pair, keep the N values and the slot/offset pairs matched.
        /// </summary>
        public static void AddOpeningCommands()
        {
            // Opening list of the FC_1639 pair. The -512 here is matched by +512 at the end of the
            // list at 2724368. The h pairs give Slot16 464, Slot17 472, Slot18 480, Slot19 488 and
            // Slot31 496, eight apart, listed here out of slot order. 496 + 8 = 504, which stays
            // under 512. Two null entries sit between the h calls.
            ResourceTable.A("FC_1639").A(2723780u, new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-512)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 472),
                ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 496), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 464), null, ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot18, 480), null, ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot19, 488) });

            // 255 goes to Slot16 through A and is also the third argument of a(Slot29, Slot02,
            // ...). FC_1643 at 2725476 below repeats this two-command shape with Slot05 in place
            // of Slot16.
            ResourceTable.A("FC_1639").A(2724144u, new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot16, (short)255), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot02, (short)255) });

            // The K call reuses Slot16, Slot02 and 255 from the entry at 2724144. E(Slot29,
            // Slot16, 464) is also the first command of the closing list at 2724368.
            // AddFieldCommands adds another FC_1639 entry at 2724308, an address that falls
            // between this one and 2724368.
            ResourceTable.A("FC_1639").A(2724296u, new List<ScriptCommand>
              { ScriptCommand.K(SpecialCode.Slot16, SpecialCode.Slot02, 255), null, ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)464) });

            // Closing list of the FC_1639 pair. The E calls here appear in slot order: 16, 17, 18,
            // 19 and 31 with offsets 464 to 496. After one null, the list ends with +512, matching
            // the -512 that opens the list at 2723780.
            ResourceTable.A("FC_1639").A(2724368u, new List<ScriptCommand>
              { ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)464), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)472), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot18, (short)480), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot19, (short)488), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)496), null, ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)512) });

            // Opening list of the FC_1461 pair. -2832 is matched by +2832 at the end of the list
            // at 2639160. The h offsets run from 2784 to 2824 in steps of 8, and 2824 + 8 = 2832,
            // the same amount given to a. After three nulls, the last element targets Slot18 with
            // 1200, the value g receives at 2638708.
            ResourceTable.A("FC_1461").A(2638468u, new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-2832)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 2784), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot18, 2800), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot19, 2808), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot20, 2816), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 2824), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 2792), null, null, null, ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot18, (short)1200) });

            // A(Slot02, Slot17) comes first and K(Slot17, Slot02, 257) comes sixth, so the same
            // two slots appear in both calls in swapped positions. A b() and three nulls sit
            // between them.
            ResourceTable.A("FC_1461").A(2638532u, new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot17), ScriptCommand.b(), null, null, null, ScriptCommand.K(SpecialCode.Slot17, SpecialCode.Slot02, 257) });

            // The single-command entries from 2638604 to 2638980 reuse a few constants. 2240
            // appears in this j call and again in the a call at 2638796. The A and K calls cycle
            // through 256, 257 and 258, and every K in this FC_1461 block takes Slot17 as its
            // first argument.
            ResourceTable.A("FC_1461").A(2638604u, ScriptCommand.j(SpecialCode.Slot02, SpecialCode.Slot04, 2240));

            ResourceTable.A("FC_1461").A(2638648u, ScriptCommand.A(SpecialCode.Slot04, (short)256));

            ResourceTable.A("FC_1461").A(2638708u, ScriptCommand.g(SpecialCode.Slot02, SpecialCode.Slot02, (short)1200));

            ResourceTable.A("FC_1461").A(2638768u, ScriptCommand.K(SpecialCode.Slot17, SpecialCode.Slot03, 258));

            ResourceTable.A("FC_1461").A(2638796u, ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot09, (short)2240));

            ResourceTable.A("FC_1461").A(2638844u, ScriptCommand.A(SpecialCode.Slot05, (short)257));

            ResourceTable.A("FC_1461").A(2638908u, ScriptCommand.K(SpecialCode.Slot17, SpecialCode.Slot04, 258));

            ResourceTable.A("FC_1461").A(2638980u, ScriptCommand.A(SpecialCode.Slot05, (short)256));

            // Closing list of the FC_1461 pair. Its nulls fall at indices 2, 7 and 8, while the
            // opening list has h calls at indices 1 to 6. The E calls therefore match the h calls
            // by slot and offset, not by list position. The last element restores the 2832
            // balance.
            ResourceTable.A("FC_1461").A(2639160u, new List<ScriptCommand>
              { ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)2784), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)2792), null, ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot18, (short)2800), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot19, (short)2808), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot20, (short)2816), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)2824), null, null, ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)2832) });

            // Same two-command shape as FC_1639 at 2724144, with Slot05 holding 255. The K at
            // 2725644 then passes Slot05 and Slot02 with 256. The a call at 2725660 passes the
            // same 256 on Slot29.
            ResourceTable.A("FC_1643").A(2725476u, new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot05, (short)255), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot02, (short)255) });

            ResourceTable.A("FC_1643").A(2725644u, ScriptCommand.K(SpecialCode.Slot05, SpecialCode.Slot02, 256));

            ResourceTable.A("FC_1643").A(2725660u, ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)256));

            // FC_1653 gets five single commands. K(Slot06, Slot03, 256) comes first. Lone b()
            // calls follow at 2729904 and 2729908, four apart. Slot03 then gets 254 at 2729912 and
            // 255 at 2729944, the two values just below the 256 that K uses.
            ResourceTable.A("FC_1653").A(2729868u, ScriptCommand.K(SpecialCode.Slot06, SpecialCode.Slot03, 256));

            ResourceTable.A("FC_1653").A(2729904u, ScriptCommand.b());

            ResourceTable.A("FC_1653").A(2729908u, ScriptCommand.b());

            ResourceTable.A("FC_1653").A(2729912u, ScriptCommand.A(SpecialCode.Slot03, (short)254));

            ResourceTable.A("FC_1653").A(2729944u, ScriptCommand.A(SpecialCode.Slot03, (short)255));
        }

        /// <summary>
        /// Builds NFC_0018 and gives FC_0208 a list that names it. NFC_0018 has two near-mirror
        /// halves, each ending with A(Slot31) followed by il(Slot01, Slot06, -19568). The first
        /// half passes ushort 240 before 15. The second half passes 15 before 240 and adds two
        /// (byte)4 calls. Both halves use the same -19568 with d and il.
        /// </summary>
        public void AddSpecialAttackCommands()
        {
            // Slot01 gets ushort 94 at the start, and k receives 200. The second half opens with
            // a(Slot04, Slot04, -200), the negated amount. Each half then repeats B(Slot01,
            // Slot04, Slot01), d(..., -19568), A(Slot05, 1), a(Slot02, Slot02, 1), k(Slot02,
            // Slot03, 10) and D(Slot05, Slot03, Slot02), in that order.
            Dispatcher.Enqueue("NFC_0018", new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot01, (ushort)94), ScriptCommand.k(SpecialCode.Slot04, SpecialCode.Slot03, 200),
                ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot00, (short)12), ScriptCommand.b(), ScriptCommand.B(SpecialCode.Slot01, SpecialCode.Slot04, SpecialCode.Slot01), ScriptCommand.d(SpecialCode.Slot01, SpecialCode.Slot02, (short)(-19568)), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot06, (ushort)240), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (ushort)15), ScriptCommand.A(SpecialCode.Slot05, (short)1), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (short)1), ScriptCommand.k(SpecialCode.Slot02, SpecialCode.Slot03, 10), ScriptCommand.D(SpecialCode.Slot05, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.d(SpecialCode.Slot06, SpecialCode.Slot02, SpecialCode.Slot06), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.il(SpecialCode.Slot01, SpecialCode.Slot06, (short)(-19568)),
                ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)(-200)), ScriptCommand.B(SpecialCode.Slot01, SpecialCode.Slot04, SpecialCode.Slot01), ScriptCommand.d(SpecialCode.Slot01, SpecialCode.Slot02, (short)(-19568)), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot06, (ushort)15), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (ushort)240), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (byte)4), ScriptCommand.A(SpecialCode.Slot05, (short)1), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (short)1), ScriptCommand.k(SpecialCode.Slot02, SpecialCode.Slot03, 10), ScriptCommand.D(SpecialCode.Slot05, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot03, (byte)4), ScriptCommand.d(SpecialCode.Slot06, SpecialCode.Slot03, SpecialCode.Slot06), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.il(SpecialCode.Slot01, SpecialCode.Slot06, (short)(-19568)) });

            // C("NFC_0018") is the second of six commands, after a g call on Slot17 and Slot03
            // with 8. Twelve b() calls follow, giving 18 elements in all. Adding or removing a
            // command before the padding changes that count unless a b() is dropped or added to
            // match.
            ResourceTable.A("FC_0208").A(2156116u, new List<ScriptCommand>
              { ScriptCommand.g(SpecialCode.Slot17, SpecialCode.Slot03, (short)8), ScriptCommand.C("NFC_0018"), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot04, (short)4), ScriptCommand.A(SpecialCode.Slot18, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot00, SpecialCode.Slot00, (short)13), ScriptCommand.g(SpecialCode.Slot17, SpecialCode.Slot02, (short)8), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b() });

            // A separate single command for FC_0208, independent of the 18-element list registered
            // above. It passes Slot04 and Slot18 to A.
            ResourceTable.A("FC_0208").A(2156260u, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot18));
        }

        /// <summary>
        /// Creates six ScriptVariables from ScriptLabelTable members and registers BuildTalkList
        /// results for them, one power-of-two bit per list. Some lists go straight to an FC name
        /// through ResourceTable. Others are enqueued under an NFC name first, and the FC name is
        /// then given to RedirectTo with that NFC name. NFC_0026, NFC_0027 and NFC_0028 are not
        /// redirected here; C calls in AddDamageCommands, AddTextCommands and AddStatusCommands
        /// name them instead.
        /// </summary>
        public static void AddSwitchCommands()
        {
            // Each variable is created once and passed to every list for its group. Lists built
            // for different bits of the same group therefore share one ScriptVariable object, both
            // as the first and the third command argument inside BuildTalkList.
            ScriptVariable flagGroup1 = new ScriptVariable(ScriptLabelTable.lo);
            ScriptVariable flagGroup2 = new ScriptVariable(ScriptLabelTable.lp);
            ScriptVariable flagGroup3 = new ScriptVariable(ScriptLabelTable.lq);
            ScriptVariable flagGroup4 = new ScriptVariable(ScriptLabelTable.lr);
            ScriptVariable flagGroup5 = new ScriptVariable(ScriptLabelTable.ls);
            ScriptVariable flagGroup6 = new ScriptVariable(ScriptLabelTable.c);

            // flagGroup1 gets bits 1, 2, 4, 8 and 16 on FC_0749 and FC_0795 through FC_0798, and
            // bit 64 through the hand-written FC_0801 list below. For example, BuildTalkList(4,
            // flagGroup1) yields a(Slot02, Slot02, (ushort)4) as its fourth command. The other six
            // commands are the same for every bit.
            ResourceTable.A("FC_0749").A(BuildTalkList(1, flagGroup1));
            ResourceTable.A("FC_0795").A(BuildTalkList(2, flagGroup1));
            ResourceTable.A("FC_0796").A(BuildTalkList(4, flagGroup1));
            ResourceTable.A("FC_0797").A(BuildTalkList(8, flagGroup1));
            ResourceTable.A("FC_0798").A(BuildTalkList(16, flagGroup1));

            // FC_0543 gets a single b() at 2272108, between the flagGroup1 registrations.
            ResourceTable.A("FC_0543").A(2272108u, ScriptCommand.b());

            // The last seven commands, from the one carrying "Main" onward, are exactly what
            // BuildTalkList(64, flagGroup1) returns. Four commands come ahead of them: f with 326,
            // a passing "Main", and two f calls with 4 and 8. Because this copy is written out by
            // hand, a change to BuildTalkList's shape will not reach it.
            ResourceTable.A("FC_0801").A(new List<ScriptCommand>
              { ScriptCommand.f(SpecialCode.Slot04, SpecialCode.Slot05, (short)326), ScriptCommand.a(SpecialCode.Slot05, SpecialCode.Slot00, "Main"), ScriptCommand.f(SpecialCode.Slot04, SpecialCode.Slot04, (short)4), ScriptCommand.f(SpecialCode.Slot04, SpecialCode.Slot04, (short)8), ScriptCommand.A(SpecialCode.Slot02, flagGroup1).A("Main"), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot04, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot02, flagGroup1), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (ushort)64), ScriptCommand.A(SpecialCode.Slot03, (short)1), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.c(SpecialCode.Slot03, SpecialCode.Slot02, SpecialCode.Slot02) });

            // flagGroup2 gets bits 1 and 4 through 128 on FC_0804 and FC_0807 to FC_0812. Each bit
            // is doubled from the one before, so 4, 8, 16, 32, 64 and 128 map to consecutive FC
            // names.
            ResourceTable.A("FC_0804").A(BuildTalkList(1, flagGroup2));
            ResourceTable.A("FC_0807").A(BuildTalkList(4, flagGroup2));
            ResourceTable.A("FC_0808").A(BuildTalkList(8, flagGroup2));
            ResourceTable.A("FC_0809").A(BuildTalkList(16, flagGroup2));
            ResourceTable.A("FC_0810").A(BuildTalkList(32, flagGroup2));
            ResourceTable.A("FC_0811").A(BuildTalkList(64, flagGroup2));
            ResourceTable.A("FC_0812").A(BuildTalkList(128, flagGroup2));
            // flagGroup3 covers all eight bits, 1 through 128. FC_0814 receives bit 2 here, and
            // NFC_0029 in AddTextCommands later calls that name through C("FC_0814").
            ResourceTable.A("FC_0813").A(BuildTalkList(1, flagGroup3));
            ResourceTable.A("FC_0814").A(BuildTalkList(2, flagGroup3));
            ResourceTable.A("FC_0815").A(BuildTalkList(4, flagGroup3));
            ResourceTable.A("FC_0816").A(BuildTalkList(8, flagGroup3));
            ResourceTable.A("FC_0817").A(BuildTalkList(16, flagGroup3));
            ResourceTable.A("FC_0820").A(BuildTalkList(32, flagGroup3));
            ResourceTable.A("FC_0821").A(BuildTalkList(64, flagGroup3));
            ResourceTable.A("FC_0822").A(BuildTalkList(128, flagGroup3));
            // flagGroup4 gets bits 1 and 4 directly on FC_0823 and FC_0825. Bits 8, 16 and 128 go
            // through NFC lists below, and bit 32 goes directly to FC_0832.
            ResourceTable.A("FC_0823").A(BuildTalkList(1, flagGroup4));
            ResourceTable.A("FC_0825").A(BuildTalkList(4, flagGroup4));

            // NFC_0019 holds bit 8 of flagGroup4 under its own name. Unlike NFC_0020 just below,
            // no FC name is passed to RedirectTo with it in this method.
            Dispatcher.Enqueue("NFC_0019", BuildTalkList(8, flagGroup4));

            // Redirected bits follow one pattern: Enqueue under an NFC name, then RedirectTo on
            // the FC entry with that name, in that order. FC_0834, FC_0835, FC_0836 and FC_0852
            // below follow the same pattern.
            Dispatcher.Enqueue("NFC_0020", BuildTalkList(16, flagGroup4));
            ResourceTable.A("FC_0831").RedirectTo("NFC_0020");
            ResourceTable.A("FC_0832").A(BuildTalkList(32, flagGroup4));

            Dispatcher.Enqueue("NFC_0021", BuildTalkList(128, flagGroup4));
            ResourceTable.A("FC_0834").RedirectTo("NFC_0021");

            // flagGroup5: bits 1 and 2 are enqueued and redirected to FC_0835 and FC_0836. Bit 4
            // is enqueued as NFC_0024. Bits 8, 32 and 64 go directly to FC_0840, FC_0842 and
            // FC_0843.
            Dispatcher.Enqueue("NFC_0022", BuildTalkList(1, flagGroup5));
            ResourceTable.A("FC_0835").RedirectTo("NFC_0022");

            Dispatcher.Enqueue("NFC_0023", BuildTalkList(2, flagGroup5));
            ResourceTable.A("FC_0836").RedirectTo("NFC_0023");

            Dispatcher.Enqueue("NFC_0024", BuildTalkList(4, flagGroup5));
            ResourceTable.A("FC_0840").A(BuildTalkList(8, flagGroup5));
            ResourceTable.A("FC_0842").A(BuildTalkList(32, flagGroup5));
            ResourceTable.A("FC_0843").A(BuildTalkList(64, flagGroup5));
            // flagGroup6 covers all eight bits. Bit 1 goes to FC_0850, bit 2 reaches FC_0852
            // through NFC_0025 and RedirectTo, and bits 4, 8 and 16 go to FC_0853 through FC_0855.
            ResourceTable.A("FC_0850").A(BuildTalkList(1, flagGroup6));

            Dispatcher.Enqueue("NFC_0025", BuildTalkList(2, flagGroup6));
            ResourceTable.A("FC_0852").RedirectTo("NFC_0025");
            ResourceTable.A("FC_0853").A(BuildTalkList(4, flagGroup6));
            ResourceTable.A("FC_0854").A(BuildTalkList(8, flagGroup6));
            ResourceTable.A("FC_0855").A(BuildTalkList(16, flagGroup6));

            // NFC_0026, NFC_0027 and NFC_0028 hold bits 32, 64 and 128 of flagGroup6. FC_0599 in
            // AddDamageCommands, NFC_0029 in AddTextCommands and FC_1538 in AddStatusCommands name
            // them in that order. RegisterAll runs all three of those methods after this one.
            Dispatcher.Enqueue("NFC_0026", BuildTalkList(32, flagGroup6));

            Dispatcher.Enqueue("NFC_0027", BuildTalkList(64, flagGroup6));

            Dispatcher.Enqueue("NFC_0028", BuildTalkList(128, flagGroup6));
        }

        /// <summary>
        /// FC_0599 at 2301664 gets ten b() calls followed by C("NFC_0026"). The flagGroup6 bit-32
        /// list is therefore named as the eleventh and last element.
        /// </summary>
        public static void AddDamageCommands()
        {
            ResourceTable.A("FC_0599").A(2301664u, new List<ScriptCommand>
              { ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.C("NFC_0026") });
        }

        /// <summary>
        /// FC_1538 at 2677748 starts with C("NFC_0028"), the flagGroup6 bit-128 list. Three nulls
        /// and four b() calls follow, eight elements in all.
        /// </summary>
        public static void AddStatusCommands()
        {
            ResourceTable.A("FC_1538").A(2677748u, new List<ScriptCommand>
              { ScriptCommand.C("NFC_0028"), null, null, null, ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b() });
        }

        /// <summary>
        /// Builds NFC_0029 and hooks it into FC_0471, hooks NFC_0030 into FC_0723 and NFC_0031 into
        /// FC_2175, and sets single commands for FC_0507, FC_1937 and FC_0333. NFC_0029 opens with
        /// -112 and closes with +112. Its h calls pair Slot16 to Slot22 and Slot31 with offsets 48
        /// to 104 in steps of 8, and 104 + 8 = 112. The closing E calls repeat all eight pairs.
        /// </summary>
        public static void AddTextCommands()
        {
            // The label strings pair up as follows. "DetermineEscape" is passed to B near the top
            // and attached to C("FC_0814"). "Shaffle" is passed to A and attached to the A that
            // passes "EndRandom". "For" is attached to C("NFC_0027") and passed to the B that ends
            // the loop block. "Con" is passed to b and attached to the second f(Slot22, Slot19,
            // 0). "Return_" is attached to E for Slot17, not Slot16, and E(Slot29, Slot16, 48)
            // appears right after B("Return_") and again right before that label. The thirteen
            // FC_0471 reads step by 4, from 2239388 to 2239436.
            Dispatcher.Enqueue("NFC_0029", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-112)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 48), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 56), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot18, 64), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot19, 72), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot20, 80), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot21, 88), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot22, 96), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 104),
                ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot04), ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot05), ScriptCommand.A(SpecialCode.Slot03, (short)93), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, "DetermineEscape"), ScriptCommand.g(SpecialCode.Slot05, SpecialCode.Slot18, (short)8), ScriptCommand.A(SpecialCode.Slot03, (short)999), ScriptCommand.J(SpecialCode.Slot18, SpecialCode.Slot03, 326), ScriptCommand.C("FC_0347"), ScriptCommand.A(SpecialCode.Slot21, SpecialCode.Slot00), ScriptCommand.A(SpecialCode.Slot22, SpecialCode.Slot02), ScriptCommand.f(SpecialCode.Slot22, SpecialCode.Slot19, (short)0), ScriptCommand.A(SpecialCode.Slot19, SpecialCode.Slot00, "Shaffle"), ScriptCommand.A(SpecialCode.Slot20, SpecialCode.Slot29),
                ScriptCommand.C("NFC_0027").A("For"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot19), ScriptCommand.b(SpecialCode.Slot02, SpecialCode.Slot00, "Con"), ScriptCommand.a(SpecialCode.Slot22, SpecialCode.Slot22, (short)6), ScriptCommand.J(SpecialCode.Slot20, SpecialCode.Slot19, 0), ScriptCommand.a(SpecialCode.Slot21, SpecialCode.Slot21, (short)1), ScriptCommand.a(SpecialCode.Slot20, SpecialCode.Slot20, (short)2), ScriptCommand.a(SpecialCode.Slot22, SpecialCode.Slot22, (short)6), ScriptCommand.f(SpecialCode.Slot22, SpecialCode.Slot19, (short)0).A("Con"), ScriptCommand.B(SpecialCode.Slot19, SpecialCode.Slot00, "For"), ScriptCommand.b(),
                ScriptCommand.A(SpecialCode.Slot21, SpecialCode.Slot00, "EndRandom").A("Shaffle"), ScriptCommand.A(SpecialCode.Slot02, (short)65), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot21), ScriptCommand.C("FC_1297"), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot00), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot02, (byte)1), ScriptCommand.B(SpecialCode.Slot29, SpecialCode.Slot02, SpecialCode.Slot02), ScriptCommand.f(SpecialCode.Slot02, SpecialCode.Slot02, (short)0), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02).A("EndRandom"), ScriptCommand.J(SpecialCode.Slot18, SpecialCode.Slot04, 8),
                ResourceTable.A("FC_0471").a(2239388u), ResourceTable.A("FC_0471").a(2239392u), ResourceTable.A("FC_0471").a(2239396u), ResourceTable.A("FC_0471").a(2239400u), ResourceTable.A("FC_0471").a(2239404u), ResourceTable.A("FC_0471").a(2239408u), ResourceTable.A("FC_0471").a(2239412u), ResourceTable.A("FC_0471").a(2239416u), ResourceTable.A("FC_0471").a(2239420u), ResourceTable.A("FC_0471").a(2239424u), ResourceTable.A("FC_0471").a(2239428u), ResourceTable.A("FC_0471").a(2239432u), ResourceTable.A("FC_0471").a(2239436u),
                ScriptCommand.j(SpecialCode.Slot01, SpecialCode.Slot04, -24364), ScriptCommand.B("Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)48), ScriptCommand.C("FC_0814").A("DetermineEscape"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot16),
                ResourceTable.A("FC_0471").a(2238952u), ResourceTable.A("FC_0471").a(2238956u), ResourceTable.A("FC_0471").a(2238960u), ResourceTable.A("FC_0471").a(2238964u),
                ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)48), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)56).A("Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot18, (short)64), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot19, (short)72), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot20, (short)80), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot21, (short)88), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot22, (short)96), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)104), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)112) });

            // Registered after NFC_0029 is built. The reads of FC_0471 at 2238952 through 2238964
            // inside NFC_0029 therefore happen before this list starting at 2238944 is handed
            // over; keep that order in mind when moving either statement. C("NFC_0029") is the
            // third element, after A(Slot05, Slot17) and a null, and three b() calls follow.
            ResourceTable.A("FC_0471").A(2238944u, new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot17), null, ScriptCommand.C("NFC_0029"), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b() });

            // NFC_0030 opens with -16 and sets only Slot31, at offset 0. Slot03 gets 93 before the
            // A that passes "Return". An f with 326 comes before the a that passes "Return_".
            // E(Slot29, Slot31, 0) occurs three times: before C("FC_0799"), after b(Slot02,
            // Slot00, "Return_"), and as the "Return" element itself. "Return_" marks A(Slot31),
            // and a(+16) ends the list.
            Dispatcher.Enqueue("NFC_0030", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-16)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 0), ScriptCommand.f(SpecialCode.Slot05, SpecialCode.Slot04, (short)4), ScriptCommand.A(SpecialCode.Slot03, (short)93), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot03, "Return"), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot00), ScriptCommand.f(SpecialCode.Slot05, SpecialCode.Slot03, (short)326), ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot00, "Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)0), ScriptCommand.C("FC_0799"), ScriptCommand.b(), ScriptCommand.b(SpecialCode.Slot02, SpecialCode.Slot00, "Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)0), ScriptCommand.A(SpecialCode.Slot02, (short)2), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)0).A("Return"), ScriptCommand.A(SpecialCode.Slot31).A("Return_"), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16) });

            // Starts with C("NFC_0030"), then splices in FC_0723's own entry at 2345264. C#
            // evaluates that read while building this list, before the list is passed to A for
            // 2345256. AddMenuCommands gives FC_0723 a second list, at 2345532.
            ResourceTable.A("FC_0723").A(2345256u, new List<ScriptCommand>
              { ScriptCommand.C("NFC_0030"), ResourceTable.A("FC_0723").a(2345264u), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot00, (short)66), ScriptCommand.A(SpecialCode.Slot03, (short)1), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot03, (short)58), ScriptCommand.g(SpecialCode.Slot19, SpecialCode.Slot11, (short)8), ScriptCommand.b() });

            // FC_0507 at 2253496 gets a single f with Slot05, Slot02 and 8. FC_1937 at 2851832
            // below gets one f with Slot03, Slot05 and 6.
            ResourceTable.A("FC_0507").A(2253496u, ScriptCommand.f(SpecialCode.Slot05, SpecialCode.Slot02, (short)8));

            ResourceTable.A("FC_1937").A(2851832u, ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot05, (short)6));

            // NFC_0031 opens with -16 and pairs Slot16 with offset 0 and Slot31 with offset 8. It
            // calls FC_0651 first. Slot02 gets 93 before the b that passes "Return_". An f with
            // 326 precedes the A that passes "Return", and an f with 316 precedes the A that
            // passes "NotMigawari". "NotMigawari" marks A(Slot04, Slot16) ahead of C("FC_1539").
            // The 326 offset also appears in NFC_0029, NFC_0030, FC_0333 and FC_0801.
            Dispatcher.Enqueue("NFC_0031", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-16)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 8), ScriptCommand.C("FC_0651"), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot04), ScriptCommand.g(SpecialCode.Slot16, SpecialCode.Slot03, (short)8), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot04, (short)4), ScriptCommand.A(SpecialCode.Slot02, (short)93), ScriptCommand.b(SpecialCode.Slot04, SpecialCode.Slot02, "Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot04, (short)326), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot00, "Return"), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot06, (short)316), ScriptCommand.A(SpecialCode.Slot06, SpecialCode.Slot00, "NotMigawari"), ScriptCommand.b(), ScriptCommand.B("Return"), ScriptCommand.J(SpecialCode.Slot03, SpecialCode.Slot00, 326), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot16).A("NotMigawari"), ScriptCommand.C("FC_1539"), ScriptCommand.A(SpecialCode.Slot05, (short)93), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0).A("Return"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)8).A("Return_"), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16) });

            // FC_2175 gets a single command at 2930304 that names NFC_0031.
            ResourceTable.A("FC_2175").A(2930304u, ScriptCommand.C("NFC_0031"));

            // D(Slot03, Slot02, 326) followed by C(Slot02, 2). This is the same 326 that NFC_0029,
            // NFC_0030 and NFC_0031 pass to f or J.
            ResourceTable.A("FC_0333").A(2199284u, new List<ScriptCommand>
              { ScriptCommand.D(SpecialCode.Slot03, SpecialCode.Slot02, (short)326), ScriptCommand.C(SpecialCode.Slot02, (short)2) });
        }

        /// <summary>
        /// Makes NFC_0032 from FC_0598's commands, builds NFC_0033 through NFC_0036, and places
        /// calls to them in FC_0991, FC_1943, FC_0171 and FC_1859. It also sets lists on FC_1040,
        /// FC_1089, FC_1427 and FC_1639. 342 and 352 recur throughout, usually passed to a pair of
        /// B calls whose slots D(Slot00, x, y) then takes. 217 is what NFC_0032's two edits pass
        /// and what NFC_0033's second block uses.
        /// </summary>
        public static void AddFieldCommands()
        {
            // NFC_0032 is enqueued with the result of CopyCommands on FC_0598. The next two lines
            // then address indices 50 and 92 through the NFC_0032 name, both with A and 217
            // (Slot04 at index 50, Slot06 at index 92). The edits follow the Enqueue in source
            // order and go through the new name, not through FC_0598.
            Dispatcher.Enqueue("NFC_0032", ResourceTable.A("FC_0598").CopyCommands());
            ResourceTable.A("NFC_0032").A(50, ScriptCommand.A(SpecialCode.Slot04, (short)217));
            ResourceTable.A("NFC_0032").A(92, ScriptCommand.A(SpecialCode.Slot06, (short)217));

            // No frame here. The first block sets Slot03 to 65, passed with Slot04, and then to
            // 342, passed with Slot05; both B calls pass "Pandora". The "Pandora" block repeats
            // this with 217 and 352 and passes "ReturnF". Each of the first two blocks ends with
            // A(Slot02, 1), A(Slot31) and b(). "ReturnF" marks A(Slot31) followed by A(Slot02,
            // Slot00), so the last tail gives Slot02 Slot00 rather than 1.
            Dispatcher.Enqueue("NFC_0033", new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot03, (short)65), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, "Pandora"), ScriptCommand.A(SpecialCode.Slot03, (short)342), ScriptCommand.B(SpecialCode.Slot05, SpecialCode.Slot03, "Pandora"), ScriptCommand.A(SpecialCode.Slot02, (short)1), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.b(), ScriptCommand.A(SpecialCode.Slot03, (short)217).A("Pandora"), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, "ReturnF"), ScriptCommand.A(SpecialCode.Slot03, (short)352), ScriptCommand.B(SpecialCode.Slot05, SpecialCode.Slot03, "ReturnF"), ScriptCommand.A(SpecialCode.Slot02, (short)1), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.b(), ScriptCommand.A(SpecialCode.Slot31).A("ReturnF"), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot00) });

            // Opens with -16 and pairs Slot16 with 0 and Slot31 with 8. It calls FC_1296 after
            // A(Slot16, Slot04). a calls with 15 and 11 sit on either side of B("Return"). "Mimic"
            // marks A(Slot02, Slot02, 1), after which A(Slot01, 145), B and G(..., -27464) run.
            // "Return" is on E(Slot29, Slot16, 0).
            Dispatcher.Enqueue("NFC_0034", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-16)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 8), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot04), ScriptCommand.C("FC_1296"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot00), ScriptCommand.a(SpecialCode.Slot16, SpecialCode.Slot00, "Mimic"), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (ushort)15), ScriptCommand.B("Return"), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (ushort)11), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot02, (byte)1).A("Mimic"), ScriptCommand.A(SpecialCode.Slot01, (ushort)145), ScriptCommand.B(SpecialCode.Slot01, SpecialCode.Slot02, SpecialCode.Slot01), ScriptCommand.G(SpecialCode.Slot01, SpecialCode.Slot02, (short)(-27464)), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0).A("Return"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)8), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16) });

            // Slot02 gets 352 for C(Slot03, Slot02, 7). Slot02 then gets 255 and Slot04 gets 1
            // immediately before C("NFC_0034"), and two b() calls close the list.
            ResourceTable.A("FC_0991").A(2454652u, new List<ScriptCommand>
              { ScriptCommand.b(SpecialCode.Slot03, SpecialCode.Slot02, (short)5), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot00), ScriptCommand.A(SpecialCode.Slot02, (short)352), ScriptCommand.C(SpecialCode.Slot03, SpecialCode.Slot02, (short)7), ScriptCommand.A(SpecialCode.Slot02, (short)255), ScriptCommand.A(SpecialCode.Slot04, (short)1), ScriptCommand.C("NFC_0034"), ScriptCommand.b(), ScriptCommand.b() });

            // Calls NFC_0033 after A(Slot02, 101) and f(Slot02, Slot04, -15770). In both lists
            // that call NFC_0033, this one and FC_1943's, the element right after the call is
            // A(Slot05, Slot03).
            ResourceTable.A("FC_0991").A(2454808u, new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot02, (ushort)101), ScriptCommand.f(SpecialCode.Slot02, SpecialCode.Slot04, (short)(-15770)), ScriptCommand.C("NFC_0033"), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot03), ScriptCommand.b(SpecialCode.Slot02, SpecialCode.Slot00, (short)5), ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot03, (short)0), ScriptCommand.b(), ScriptCommand.b() });

            // FC_1040 and FC_1089 share one shape: B(x, Slot03, 342), a run of nulls, B(x, Slot02,
            // 352), D(Slot00, Slot03, Slot02), then C(Slot02, Slot00, 2). x is Slot04 here and
            // Slot06 in FC_1089. Here a leading null plus five more put the 352 call at index 7.
            ResourceTable.A("FC_1040").A(2464988u, new List<ScriptCommand>
              { null, ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)342), null, null, null, null, null, ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot02, (ushort)352), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.C(SpecialCode.Slot02, SpecialCode.Slot00, (short)2), ScriptCommand.b(), ScriptCommand.f(SpecialCode.Slot17, SpecialCode.Slot16, (short)14) });

            // Here the 342 call is at index 0, so six nulls bring the 352 call to index 7, the
            // same position as in FC_1040. The tail differs from FC_1040's: Slot18 gets ushort 144
            // and f(Slot16, Slot05, 14) ends the list, where FC_1040 has b() and f(Slot17, Slot16,
            // 14).
            ResourceTable.A("FC_1089").A(2480328u, new List<ScriptCommand>
              { ScriptCommand.B(SpecialCode.Slot06, SpecialCode.Slot03, (ushort)342), null, null, null, null, null, null, ScriptCommand.B(SpecialCode.Slot06, SpecialCode.Slot02, (ushort)352), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.C(SpecialCode.Slot02, SpecialCode.Slot00, (short)2), ScriptCommand.A(SpecialCode.Slot18, (ushort)144), ScriptCommand.f(SpecialCode.Slot16, SpecialCode.Slot05, (short)14) });

            // Three b() calls come first, then f(Slot04, Slot03, 12) and Slot02 set to 352. The
            // list ends with B(Slot03, Slot02, 3), so here 352 goes straight to a B call with a
            // short offset, with no D.
            ResourceTable.A("FC_1427").A(2625396u, new List<ScriptCommand>
              { ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.f(SpecialCode.Slot04, SpecialCode.Slot03, (short)12), ScriptCommand.A(SpecialCode.Slot02, (short)352), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot02, (short)3) });

            // Splices FC_1943's own entries at 2854208 through 2854220, four apart, then calls
            // NFC_0033. As in FC_0991, A(Slot05, Slot03) follows the call, and b(Slot02, Slot00,
            // 18) is last.
            ResourceTable.A("FC_1943").A(2854200u, new List<ScriptCommand>
              { ResourceTable.A("FC_1943").a(2854208u), ResourceTable.A("FC_1943").a(2854212u), ResourceTable.A("FC_1943").a(2854216u), ResourceTable.A("FC_1943").a(2854220u), ScriptCommand.C("NFC_0033"), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot03), ScriptCommand.b(), ScriptCommand.b(SpecialCode.Slot02, SpecialCode.Slot00, (short)18) });

            // 66 and 217 go to two B calls on Slot16, then D(Slot00, Slot03, Slot02), then
            // B(Slot02, Slot00, -8). 2724308 lies between the FC_1639 addresses 2724296 and
            // 2724368 that AddOpeningCommands uses.
            ResourceTable.A("FC_1639").A(2724308u, new List<ScriptCommand>
              { ScriptCommand.B(SpecialCode.Slot16, SpecialCode.Slot02, (ushort)66), ScriptCommand.B(SpecialCode.Slot16, SpecialCode.Slot03, (ushort)217), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot00, (short)(-8)) });

            // Opens with -16 and pairs Slot16 with 0 and Slot31 with 8. Slot16 is taken from
            // Slot06, then passed with 342 to the A that passes "Mimic" and with 352 to the b that
            // passes "Return_". On the other side it calls NFC_0032. FC_0171's 2126708 is read
            // twice, once before B("Return_") and once after the "Mimic" element at 2126704. All
            // these reads run before FC_0171 gets its list at 2126652 two statements below.
            Dispatcher.Enqueue("NFC_0035", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-16)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 8), ResourceTable.A("FC_0171").a(2126668u), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot06), ResourceTable.A("FC_0171").a(2126676u), ResourceTable.A("FC_0171").a(2126680u), ResourceTable.A("FC_0171").a(2126684u), ResourceTable.A("FC_0171").a(2126688u), ResourceTable.A("FC_0171").a(2126692u), ResourceTable.A("FC_0171").a(2126696u), ResourceTable.A("FC_0171").a(2126700u),
                ScriptCommand.A(SpecialCode.Slot03, (short)342), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot03, "Mimic"), ScriptCommand.A(SpecialCode.Slot07, (short)352), ScriptCommand.b(SpecialCode.Slot16, SpecialCode.Slot07, "Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.C("NFC_0032"), ResourceTable.A("FC_0171").a(2126708u), ScriptCommand.B("Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ResourceTable.A("FC_0171").a(2126704u).A("Mimic"), ResourceTable.A("FC_0171").a(2126708u), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)8).A("Return_"), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16) });

            // Passes 342 and 352 to B calls and combines them with D, as FC_1040 does. Slot06 is
            // then set from Slot04 just before C("NFC_0035"); NFC_0035 passes Slot06 to A(Slot16,
            // Slot06). After the call come further FC_0171 reads, B((short)563), one more read and
            // six b() calls.
            ResourceTable.A("FC_0171").A(2126652u, new List<ScriptCommand>
              { ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot02, (ushort)342), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)352), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.C(SpecialCode.Slot02, SpecialCode.Slot00, (short)20), ResourceTable.A("FC_0171").a(2126660u), ScriptCommand.A(SpecialCode.Slot06, SpecialCode.Slot04), ResourceTable.A("FC_0171").a(2126664u), ScriptCommand.C("NFC_0035"), ResourceTable.A("FC_0171").a(2126672u), ResourceTable.A("FC_0171").a(2126712u), ResourceTable.A("FC_0171").a(2126716u), ResourceTable.A("FC_0171").a(2126720u), ResourceTable.A("FC_0171").a(2126724u), ScriptCommand.B((short)563), ResourceTable.A("FC_0171").a(2126732u), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b() });

            // Same layout as NFC_0035, for FC_1859. The frame pairs only Slot31, at offset 0, and
            // Slot04 takes Slot16's role. The reads run from 2810756 to 2810776, with 2810768 read
            // twice and 2810772 carrying "Mimic". They happen before FC_1859 gets its list at
            // 2810732 below.
            Dispatcher.Enqueue("NFC_0036", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-16)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 0), ResourceTable.A("FC_1859").a(2810756u), ResourceTable.A("FC_1859").a(2810760u), ResourceTable.A("FC_1859").a(2810764u), ResourceTable.A("FC_1859").a(2810776u), ScriptCommand.A(SpecialCode.Slot03, (short)342), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot03, "Mimic"), ScriptCommand.A(SpecialCode.Slot07, (short)352), ScriptCommand.b(SpecialCode.Slot04, SpecialCode.Slot07, "Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)0), ScriptCommand.C("NFC_0032"), ResourceTable.A("FC_1859").a(2810768u), ScriptCommand.B("Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)0), ResourceTable.A("FC_1859").a(2810772u).A("Mimic"), ResourceTable.A("FC_1859").a(2810768u), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)0), ScriptCommand.A(SpecialCode.Slot31).A("Return_"), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16) });

            // Splices four FC_1859 entries, 2810736 through 2810748. It then passes 342 with
            // Slot05 and 352 with Slot04 to B and combines them with D, followed by C(Slot04,
            // Slot00, 7). The entry at 2810756 is read again here just before C("NFC_0036");
            // NFC_0036 also splices it as its third element.
            ResourceTable.A("FC_1859").A(2810732u, new List<ScriptCommand>
              { ResourceTable.A("FC_1859").a(2810736u), ResourceTable.A("FC_1859").a(2810740u), ResourceTable.A("FC_1859").a(2810744u), ResourceTable.A("FC_1859").a(2810748u), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot05, (ushort)342), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot04, (ushort)352), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot05, SpecialCode.Slot04), ScriptCommand.C(SpecialCode.Slot04, SpecialCode.Slot00, (short)7), ResourceTable.A("FC_1859").a(2810756u), ScriptCommand.C("NFC_0036"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02), ScriptCommand.b(), ScriptCommand.b() });
        }

        /// <summary>
        /// NFC_0037 has no frame. g on Slot04 with 8, f with 4 and B with ushort 214 build up
        /// Slot02. Slot03 is set to 1, b("FC_0742") follows, and D(Slot03, Slot02, Slot07) is the
        /// last of six elements. FC_0741 at 2367388 is the only place in this class that names
        /// NFC_0037.
        /// </summary>
        public static void AddEndingCommands()
        {
            Dispatcher.Enqueue("NFC_0037", new List<ScriptCommand>
              { ScriptCommand.g(SpecialCode.Slot04, SpecialCode.Slot02, (short)8), ScriptCommand.f(SpecialCode.Slot02, SpecialCode.Slot02, (short)4), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot02, (ushort)214), ScriptCommand.A(SpecialCode.Slot03, (short)1), ScriptCommand.b("FC_0742"), ScriptCommand.D(SpecialCode.Slot03, SpecialCode.Slot02, SpecialCode.Slot07) });

            ResourceTable.A("FC_0741").A(2367388u, ScriptCommand.C("NFC_0037"));
        }

        /// <summary>
        /// Gives FC_3145 one long list at 3134740 and FC_3147 a single b() at 3135744.
        /// </summary>
        public static void AddCursorCommands()
        {
            // Seven groups, each opened by a value for Slot07: Slot00 for the first group, then 1
            // through 6. Within a group every ushort constant goes to B(Slot03, Slot06, k)
            // followed by D(Slot07, Slot06, Slot02). Group 0 uses 35, 36, 37; group 1 uses 87, 88,
            // 223; group 2 uses 112, 113, 236; group 3 uses 166, 167, 168. Groups 4, 5 and 6 use
            // 109, 111 and 199. The tail is E(Slot02, 11), A(Slot05, Slot05, 16), a null,
            // B((short)14) and eight b() calls.
            ResourceTable.A("FC_3145").A(3134740u, new List<ScriptCommand>
              { null, ScriptCommand.A(SpecialCode.Slot07, SpecialCode.Slot00), null, null, ScriptCommand.a(SpecialCode.Slot00, SpecialCode.Slot02, (short)(-1)),
                ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)35), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)36), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)37), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.b(), ScriptCommand.b(),
                ScriptCommand.A(SpecialCode.Slot07, (short)1), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)87), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)88), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)223), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02),
                ScriptCommand.A(SpecialCode.Slot07, (short)2), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)112), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)113), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)236), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02),
                ScriptCommand.A(SpecialCode.Slot07, (short)3), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)166), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)167), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)168), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02),
                ScriptCommand.A(SpecialCode.Slot07, (short)4), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)109), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02),
                ScriptCommand.A(SpecialCode.Slot07, (short)5), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)111), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02),
                ScriptCommand.A(SpecialCode.Slot07, (short)6), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)199), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot06, SpecialCode.Slot02),
                ScriptCommand.E(SpecialCode.Slot02, (short)11), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, (byte)16), null, ScriptCommand.B((short)14), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b() });

            ResourceTable.A("FC_3147").A(3135744u, ScriptCommand.b());
        }

        /// <summary>
        /// Builds NFC_0038 and NFC_0039. Both check the ushort constants 246 and 247, and both call
        /// FC_0405 followed by a(Slot04, Slot04, 16) and d(Slot02, ..., 18). FC_0868 calls
        /// NFC_0038, and FC_0723 calls NFC_0039.
        /// </summary>
        public static void AddMenuCommands()
        {
            // Opens with -16 and pairs Slot16 with 0 and Slot31 with 8. Slot16 takes Slot04, and
            // FC_0405 runs after a g with 8. d(Slot02, Slot02, 18) and Slot03 = 1 precede the B
            // that passes "Return". Two B/D pairs then test 246 and 247 into Slot05 and combine
            // them with D(Slot00, Slot05, Slot02). "Return" marks the first closing E.
            Dispatcher.Enqueue("NFC_0038", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-16)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 8), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot04), ScriptCommand.g(SpecialCode.Slot04, SpecialCode.Slot04, (short)8), ScriptCommand.C("FC_0405"), ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)16), ScriptCommand.d(SpecialCode.Slot02, SpecialCode.Slot02, (short)18), ScriptCommand.A(SpecialCode.Slot03, (short)1), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot02, "Return"), ScriptCommand.b(), ScriptCommand.g(SpecialCode.Slot16, SpecialCode.Slot03, (short)8), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot03, (short)4), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot05, (ushort)246), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot05, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot05, (ushort)247), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot05, SpecialCode.Slot02), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0).A("Return"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)8), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16) });

            // Slot04 gets Slot16 before C("NFC_0038"). After one b(), the last element is
            // A(Slot05, Slot02).
            ResourceTable.A("FC_0868").A(2388148u, new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot16), ScriptCommand.C("NFC_0038"), ScriptCommand.b(), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot02) });

            // Opens with -32 and pairs Slot16, Slot17 and Slot31 with 0, 8 and 16. FC_0643 runs
            // first, and its Slot04 and Slot02 are taken into Slot16 and Slot17. Slot05 is set to
            // 246 and then 247, each followed by an A that passes "Gd". Two separate tails repeat
            // the E calls, A(Slot31) and a(+32): one before the "Gd" element and one at the end.
            Dispatcher.Enqueue("NFC_0039", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-32)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 8), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 16), ScriptCommand.C("FC_0643"), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot04), ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot02), ScriptCommand.g(SpecialCode.Slot16, SpecialCode.Slot03, (short)8), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot03, (short)4), ScriptCommand.A(SpecialCode.Slot05, (short)246), ScriptCommand.A(SpecialCode.Slot03, SpecialCode.Slot05, "Gd"), ScriptCommand.A(SpecialCode.Slot05, (short)247), ScriptCommand.A(SpecialCode.Slot03, SpecialCode.Slot05, "Gd"), ScriptCommand.b(), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)8), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)16), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)32),
                ScriptCommand.g(SpecialCode.Slot16, SpecialCode.Slot04, (short)8).A("Gd"), ScriptCommand.C("FC_0405"), ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)16), ScriptCommand.d(SpecialCode.Slot02, SpecialCode.Slot03, (short)18), ScriptCommand.A(SpecialCode.Slot05, (short)1), ScriptCommand.e(SpecialCode.Slot05, SpecialCode.Slot03, SpecialCode.Slot03), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot17), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0).A("Return"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)8), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)16), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)32) });

            // Second FC_0723 list, next to the 2345256 list from AddTextCommands. C("NFC_0039")
            // comes first, then A(Slot04, Slot19).
            ResourceTable.A("FC_0723").A(2345532u, new List<ScriptCommand>
              { ScriptCommand.C("NFC_0039"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot19) });
        }

        /// <summary>
        /// Builds NFC_0040 through NFC_0043 and places calls to them in FC_0730, FC_0731, FC_0732,
        /// FC_0733 and FC_0736. NFC_0040 and NFC_0041 are alike, as are NFC_0042 and NFC_0043. An
        /// edit to one usually needs the same edit in its twin.
        /// </summary>
        public static void AddTalkCommands()
        {
            // Opens with -16 and pairs Slot16 with 0 and Slot31 with 8. It calls FC_0406 and takes
            // Slot06 into Slot16. -246 goes to a on Slot05, and k with 2 follows; 246 and 247 are
            // the values NFC_0038 and NFC_0039 test one by one. Near the end, Slot02 gets ushort
            // 95 and a(Slot02, Slot02, 11808).
            Dispatcher.Enqueue("NFC_0040", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-16)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 8), ScriptCommand.C("FC_0406"), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot06), ScriptCommand.f(SpecialCode.Slot16, SpecialCode.Slot05, (short)4), ScriptCommand.a(SpecialCode.Slot05, SpecialCode.Slot05, (short)(-246)), ScriptCommand.k(SpecialCode.Slot05, SpecialCode.Slot03, 2), ScriptCommand.A(SpecialCode.Slot03, SpecialCode.Slot00, "Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.A(SpecialCode.Slot05, (short)1), ScriptCommand.d(SpecialCode.Slot02, SpecialCode.Slot03, (short)18), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot05, "Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.A(SpecialCode.Slot02, (ushort)95), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (short)11808), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)8).A("Return_"), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16) });

            // FC_0733 names NFC_0040 twice: alone at 2359464, and as element 11 of the list at
            // 2359652.
            ResourceTable.A("FC_0733").A(2359464u, ScriptCommand.C("NFC_0040"));

            // Slot08 is built from ushort 142 and 8148, then passed with Slot02 and Slot03 to B. g
            // calls with offsets 0, 20 and 16 set up Slot07, Slot02 and Slot04 around
            // C("NFC_0040"). The list ends with B(Slot07, Slot04, Slot04).
            ResourceTable.A("FC_0733").A(2359652u, new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot08, (ushort)142), ScriptCommand.g(SpecialCode.Slot19, SpecialCode.Slot06, (short)8), null, ScriptCommand.a(SpecialCode.Slot08, SpecialCode.Slot08, (short)8148), ScriptCommand.B(SpecialCode.Slot08, SpecialCode.Slot02, SpecialCode.Slot03), null, ScriptCommand.g(SpecialCode.Slot02, SpecialCode.Slot07, (short)0), null, ScriptCommand.g(SpecialCode.Slot06, SpecialCode.Slot02, (short)20), ScriptCommand.g(SpecialCode.Slot06, SpecialCode.Slot04, (short)16), null, ScriptCommand.C("NFC_0040"), ScriptCommand.B(SpecialCode.Slot07, SpecialCode.Slot04, SpecialCode.Slot04) });

            // Same as NFC_0040 except near the top. This version takes Slot04 into Slot16, calls
            // FC_0405 and then a(Slot04, Slot04, 16). NFC_0040 instead calls FC_0406 and takes
            // Slot06.
            Dispatcher.Enqueue("NFC_0041", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-16)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 8), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot04), ScriptCommand.C("FC_0405"), ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)16), ScriptCommand.f(SpecialCode.Slot16, SpecialCode.Slot05, (short)4), ScriptCommand.a(SpecialCode.Slot05, SpecialCode.Slot05, (short)(-246)), ScriptCommand.k(SpecialCode.Slot05, SpecialCode.Slot03, 2), ScriptCommand.A(SpecialCode.Slot03, SpecialCode.Slot00, "Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.A(SpecialCode.Slot05, (short)1), ScriptCommand.d(SpecialCode.Slot02, SpecialCode.Slot03, (short)18), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot05, "Return_"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.A(SpecialCode.Slot02, (ushort)95), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (short)11808), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)8).A("Return_"), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16) });

            // FC_0731 and FC_0730 each call NFC_0041 at one address and put a lone b() at the
            // next, four higher: 2356008 then 2356012, and 2352816 then 2352820.
            ResourceTable.A("FC_0731").A(2356008u, ScriptCommand.C("NFC_0041"));
            ResourceTable.A("FC_0731").A(2356012u, ScriptCommand.b());
            ResourceTable.A("FC_0730").A(2352816u, ScriptCommand.C("NFC_0041"));
            ResourceTable.A("FC_0730").A(2352820u, ScriptCommand.b());

            // Opens with -80 and pairs Slot16 to Slot23 and Slot31 with 0 to 64 in steps of 8; 64
            // + 8 = 72, which stays under 80. Slot04 to Slot11 are taken into Slot16 to Slot23,
            // and most are put back before the closing E calls. Slot05 is put back at the
            // "Return_" element and Slot06 inside the branch. b("FC_1600") comes after the E calls
            // and just before a(+80).
            Dispatcher.Enqueue("NFC_0042", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-80)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 8), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot18, 16), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot19, 24), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot20, 32), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot21, 40), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot22, 48), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot23, 56), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 64),
                ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot04), ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot05), ScriptCommand.A(SpecialCode.Slot18, SpecialCode.Slot06), ScriptCommand.A(SpecialCode.Slot19, SpecialCode.Slot07), ScriptCommand.A(SpecialCode.Slot20, SpecialCode.Slot08), ScriptCommand.A(SpecialCode.Slot21, SpecialCode.Slot09), ScriptCommand.A(SpecialCode.Slot22, SpecialCode.Slot10), ScriptCommand.A(SpecialCode.Slot23, SpecialCode.Slot11),
                ScriptCommand.g(SpecialCode.Slot20, SpecialCode.Slot05, (short)8), ScriptCommand.f(SpecialCode.Slot05, SpecialCode.Slot05, (short)4), ScriptCommand.a(SpecialCode.Slot05, SpecialCode.Slot05, (short)(-246)), ScriptCommand.k(SpecialCode.Slot05, SpecialCode.Slot03, 2), ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot00, "Return_"), ScriptCommand.A(SpecialCode.Slot06, SpecialCode.Slot18), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot10), ScriptCommand.C("FC_0406"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot09), ScriptCommand.A(SpecialCode.Slot05, (short)1), ScriptCommand.d(SpecialCode.Slot02, SpecialCode.Slot03, (short)18), ScriptCommand.b(SpecialCode.Slot03, SpecialCode.Slot05, "Return_"), ScriptCommand.A(SpecialCode.Slot06, SpecialCode.Slot18), ScriptCommand.A(SpecialCode.Slot06, SpecialCode.Slot00), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot17).A("Return_"),
                ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot16), ScriptCommand.A(SpecialCode.Slot07, SpecialCode.Slot19), ScriptCommand.A(SpecialCode.Slot08, SpecialCode.Slot20), ScriptCommand.A(SpecialCode.Slot09, SpecialCode.Slot21), ScriptCommand.A(SpecialCode.Slot10, SpecialCode.Slot22), ScriptCommand.A(SpecialCode.Slot11, SpecialCode.Slot23),
                ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)8), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot18, (short)16), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot19, (short)24), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot20, (short)32), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot21, (short)40), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot22, (short)48), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot23, (short)56), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)64), ScriptCommand.b("FC_1600"), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)80) });

            // FC_0733 at 2359608 names NFC_0042. This address lies between FC_0733's other two
            // entries, 2359464 and 2359652.
            ResourceTable.A("FC_0733").A(2359608u, ScriptCommand.C("NFC_0042"));

            // Opens with -48 and pairs Slot16 to Slot20 and Slot31 with 0 to 40; 40 + 8 = 48.
            // Slot04 to Slot08 are taken into Slot16 to Slot20. The A that passes "Return_" right
            // after them checks Slot04 against Slot00 before any -246 work. The list ends with
            // b("FC_1599") and a(+48).
            Dispatcher.Enqueue("NFC_0043", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-48)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 8), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot18, 16), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot19, 24), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot20, 32), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 40),
                ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot04), ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot05), ScriptCommand.A(SpecialCode.Slot18, SpecialCode.Slot06), ScriptCommand.A(SpecialCode.Slot19, SpecialCode.Slot07), ScriptCommand.A(SpecialCode.Slot20, SpecialCode.Slot08), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot00, "Return_"),
                ScriptCommand.g(SpecialCode.Slot17, SpecialCode.Slot05, (short)8), ScriptCommand.f(SpecialCode.Slot05, SpecialCode.Slot05, (short)4), ScriptCommand.a(SpecialCode.Slot05, SpecialCode.Slot05, (short)(-246)), ScriptCommand.k(SpecialCode.Slot05, SpecialCode.Slot03, 2), ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot00, "Return_"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot16), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot18), ScriptCommand.C("FC_0406"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot19), ScriptCommand.A(SpecialCode.Slot05, (short)1), ScriptCommand.d(SpecialCode.Slot02, SpecialCode.Slot03, (short)18), ScriptCommand.b(SpecialCode.Slot03, SpecialCode.Slot05, "Return_"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot16), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot00), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot17).A("Return_"),
                ScriptCommand.A(SpecialCode.Slot06, SpecialCode.Slot18), ScriptCommand.A(SpecialCode.Slot07, SpecialCode.Slot19), ScriptCommand.A(SpecialCode.Slot08, SpecialCode.Slot20),
                ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)8), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot18, (short)16), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot19, (short)24), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot20, (short)32), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)40), ScriptCommand.b("FC_1599"), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)48) });

            // NFC_0043 is named from four places: FC_0731, FC_0732 and two FC_0736 addresses. The
            // FC_0736 entries are written in descending address order, 2362352 and then 2361900.
            ResourceTable.A("FC_0731").A(2357048u, ScriptCommand.C("NFC_0043"));
            ResourceTable.A("FC_0732").A(2358744u, ScriptCommand.C("NFC_0043"));
            ResourceTable.A("FC_0736").A(2362352u, ScriptCommand.C("NFC_0043"));
            ResourceTable.A("FC_0736").A(2361900u, ScriptCommand.C("NFC_0043"));
        }

        /// <summary>
        /// FC_0846 gets one list with no address. Slot02 is set to 1, Slot06 to 2 and Slot07 to 3.
        /// Each ushort constant goes to B(Slot04, Slot03, k), and D then combines it with Slot02
        /// into Slot06 or Slot07. 82, 155, 156 and 157 go to Slot06; 83 and 237 go to Slot07.
        /// A(Slot31) sits between the last B and its D.
        /// </summary>
        public static void AddBattleCommands()
        {
            ResourceTable.A("FC_0846").A(new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot02, (short)1), ScriptCommand.A(SpecialCode.Slot06, (short)2), ScriptCommand.A(SpecialCode.Slot07, (short)3), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)82), ScriptCommand.D(SpecialCode.Slot06, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)83), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)155), ScriptCommand.D(SpecialCode.Slot06, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)156), ScriptCommand.D(SpecialCode.Slot06, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)157), ScriptCommand.D(SpecialCode.Slot06, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)237), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.D(SpecialCode.Slot07, SpecialCode.Slot03, SpecialCode.Slot02) });
        }

        /// <summary>
        /// One ScriptVariable from ScriptLabelTable.lt and one FC_0751 list. The list's first three
        /// commands follow BuildTalkList's opening shape, moved one slot over: Slot03 holds the
        /// variable, and Slot02 takes the place of Slot04.
        /// </summary>
        public static void AddScreenCommands()
        {
            ScriptVariable screenFlags = new ScriptVariable(ScriptLabelTable.lt);

            // After the flag commands, Slot16 takes Slot03. FC_0751's own entries at 2372940 and
            // 2372956 are spliced in, and C("FC_0849") and a b() follow. Eight more FC_0751
            // entries from 2372972 to 2373000, four apart, and three b() calls end the list. C#
            // evaluates all these reads before the list is passed to A.
            ResourceTable.A("FC_0751").A(2372872u, new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot03, screenFlags), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot02, SpecialCode.Slot03), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot03, screenFlags), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot03), ResourceTable.A("FC_0751").a(2372940u), ResourceTable.A("FC_0751").a(2372956u), ScriptCommand.C("FC_0849"), ScriptCommand.b(), ResourceTable.A("FC_0751").a(2372972u), ResourceTable.A("FC_0751").a(2372976u), ResourceTable.A("FC_0751").a(2372980u), ResourceTable.A("FC_0751").a(2372984u), ResourceTable.A("FC_0751").a(2372988u), ResourceTable.A("FC_0751").a(2372992u), ResourceTable.A("FC_0751").a(2372996u), ResourceTable.A("FC_0751").a(2373000u), ScriptCommand.b(), ScriptCommand.b(), ScriptCommand.b() });
        }

        /// <summary>
        /// Builds NFC_0044 and places it in FC_1900. Its frame opens with -32 and pairs Slot16,
        /// Slot17 and Slot31 with 0, 8 and 16. The body splices many FC_0847 entries from 2385288
        /// to 2385392; several of these pass "Return" or "Slime" to a.
        /// </summary>
        public static void AddCommandSequences()
        {
            // 246 and 247 are checked first against "Return", and 238, 148 and 88 appear later.
            // Slot02 gets 50 after the 238 check, and 1 after B("Return"). "Slime" marks A(Slot17,
            // Slot02), followed by calls to FC_0643 and FC_2221. The tail adds 142 and -1 to
            // Slot02, then uses a with (byte)2 and B(Slot03, Slot17, Slot02). "Return" marks the
            // first closing E.
            Dispatcher.Enqueue("NFC_0044", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-32)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 8), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 16), ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot04), ScriptCommand.g(SpecialCode.Slot05, SpecialCode.Slot05, (short)8), ScriptCommand.f(SpecialCode.Slot05, SpecialCode.Slot05, (short)4), ScriptCommand.A(SpecialCode.Slot02, (short)1), ScriptCommand.A(SpecialCode.Slot03, (short)246), ScriptCommand.A(SpecialCode.Slot03, SpecialCode.Slot05, "Return"), ScriptCommand.A(SpecialCode.Slot03, (short)247), ScriptCommand.A(SpecialCode.Slot03, SpecialCode.Slot05, "Return"), ScriptCommand.g(SpecialCode.Slot16, SpecialCode.Slot03, (short)8), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot04, (short)4),
                ResourceTable.A("FC_0847").a(2385288u).a("Return"), ResourceTable.A("FC_0847").a(2385292u), ResourceTable.A("FC_0847").a(2385296u), ResourceTable.A("FC_0847").a(2385300u).a("Return"), ResourceTable.A("FC_0847").a(2385304u), ResourceTable.A("FC_0847").a(2385308u), ResourceTable.A("FC_0847").a(2385312u).a("Return"), ResourceTable.A("FC_0847").a(2385316u), ResourceTable.A("FC_0847").a(2385320u), ResourceTable.A("FC_0847").a(2385324u).a("Return"), ResourceTable.A("FC_0847").a(2385328u), ResourceTable.A("FC_0847").a(2385332u), ResourceTable.A("FC_0847").a(2385336u).a("Return"), ResourceTable.A("FC_0847").a(2385340u), ResourceTable.A("FC_0847").a(2385344u), ResourceTable.A("FC_0847").a(2385348u).a("Return"), ResourceTable.A("FC_0847").a(2385352u), ResourceTable.A("FC_0847").a(2385356u), ResourceTable.A("FC_0847").a(2385360u).a("Return"),
                ScriptCommand.A(SpecialCode.Slot03, (short)238), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot03, "Return"), ScriptCommand.A(SpecialCode.Slot02, (short)50), ResourceTable.A("FC_0847").a(2385364u), ResourceTable.A("FC_0847").a(2385368u).a("Slime"), ResourceTable.A("FC_0847").a(2385372u), ResourceTable.A("FC_0847").a(2385376u), ResourceTable.A("FC_0847").a(2385380u).a("Slime"), ScriptCommand.A(SpecialCode.Slot03, (short)148), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot03, "Slime"), ResourceTable.A("FC_0847").a(2385392u), ScriptCommand.B("Return"), ScriptCommand.A(SpecialCode.Slot02, (short)1),
                ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot02).A("Slime"), ScriptCommand.C("FC_0643"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot16), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot00, "Return"), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot17), ScriptCommand.C("FC_2221"), ScriptCommand.A(SpecialCode.Slot04, (short)88), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot00, "Return"), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot17), ScriptCommand.g(SpecialCode.Slot16, SpecialCode.Slot02, (short)8), ScriptCommand.f(SpecialCode.Slot02, SpecialCode.Slot02, (short)142), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (short)(-1)), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot03, (byte)2), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot17, SpecialCode.Slot02),
                ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0).A("Return"), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)8), ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)16), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)32) });

            // FC_1900 gets three single commands at consecutive addresses four apart, rather than
            // one list. NFC_0044 is named at 2845744, between A(Slot04, Slot19) and A(Slot05,
            // Slot18).
            ResourceTable.A("FC_1900").A(2845740u, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot19));
            ResourceTable.A("FC_1900").A(2845744u, ScriptCommand.C("NFC_0044"));
            ResourceTable.A("FC_1900").A(2845748u, ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot18));
        }

        /// <summary>
        /// Builds three string variables and one FC_0605 list that uses them. The list's first
        /// element reads FC_0605's entry at 2307416, the same address the list is then given to. C#
        /// evaluates that read while building the list, before A replaces anything at that address.
        /// </summary>
        public static void AddAtalkCommands()
        {
            // Each variable comes from ObjectFactory.CreateString with RecordCode.Code08 and its
            // text, then ToVariable. The FC_0605 list uses each one twice.
            ScriptVariable atalk = ObjectFactory.CreateString(RecordCode.Code08, "atalk").ToVariable();
            ScriptVariable atalkNo = ObjectFactory.CreateString(RecordCode.Code08, "atalk_no").ToVariable();
            ScriptVariable atalkOk = ObjectFactory.CreateString(RecordCode.Code08, "atalk_ok").ToVariable();

            // Three labelled blocks, "Yougan", "Hyouga" and "Ankoku", each pass two constants to
            // a(Slot03, Slot16, ...) and a(Slot03, Slot17, ...). Within each block the pair
            // differs by 32: -11320 and -11288, -11272 and -11240, -11224 and -11192. From block
            // to block the first constant rises by 48. Slot02 gets 208 before C(Slot08, Slot02,
            // 9). Each atalk variable is then passed once alone and once with Slot16, Slot18 or
            // Slot17.
            ResourceTable.A("FC_0605").A(2307416u, new List<ScriptCommand>
              { ResourceTable.A("FC_0605").a(2307416u).a("Yougan"), null, ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot16, (short)(-11320)), ResourceTable.A("FC_0605").a(2307440u), ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot17, (short)(-11288)), ResourceTable.A("FC_0605").a(2307448u).A("Yougan"),
                ResourceTable.A("FC_0605").a(2307452u).a("Hyouga"), ResourceTable.A("FC_0605").a(2307456u), ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot16, (short)(-11272)), ResourceTable.A("FC_0605").a(2307476u), ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot17, (short)(-11240)), ResourceTable.A("FC_0605").a(2307488u).a("Ankoku").A("Hyouga"),
                ScriptCommand.A(SpecialCode.Slot02, (short)208), ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot16, (short)(-11224)), ResourceTable.A("FC_0605").a(2307512u), ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot17, (short)(-11192)), ScriptCommand.C(SpecialCode.Slot08, SpecialCode.Slot02, (short)9).A("Ankoku"), ResourceTable.A("FC_0605").a(2307492u),
                ScriptCommand.A(SpecialCode.Slot02, atalk), ScriptCommand.A(SpecialCode.Slot03, atalkNo), ScriptCommand.A(SpecialCode.Slot05, atalkOk), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot16, atalk), ScriptCommand.A(SpecialCode.Slot03, SpecialCode.Slot18, atalkNo), ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot17, atalkOk), ScriptCommand.b(), ScriptCommand.b() });
        }

        /// <summary>
        /// Builds NFC_0045, two edited copies of FC_0575 (NFC_0046 and NFC_0047), and NFC_0048,
        /// which chooses among FC_0575 and those copies. FC_1862 calls NFC_0045 and then NFC_0048.
        /// </summary>
        public static void AddNtalkCommands()
        {
            // Twelve variables in two sets of six, ntalk and mtalk, each with a base, no, no2,
            // no3, no4 and ok. The ntalk set is used only in NFC_0046 and the mtalk set only in
            // NFC_0047.
            ScriptVariable ntalk = ObjectFactory.CreateString(RecordCode.Code08, "ntalk").ToVariable();
            ScriptVariable ntalkNo = ObjectFactory.CreateString(RecordCode.Code08, "ntalk_no").ToVariable();
            ScriptVariable ntalkNo2 = ObjectFactory.CreateString(RecordCode.Code08, "ntalk_no2").ToVariable();
            ScriptVariable ntalkNo3 = ObjectFactory.CreateString(RecordCode.Code08, "ntalk_no3").ToVariable();
            ScriptVariable ntalkNo4 = ObjectFactory.CreateString(RecordCode.Code08, "ntalk_no4").ToVariable();
            ScriptVariable ntalkOk = ObjectFactory.CreateString(RecordCode.Code08, "ntalk_ok").ToVariable();
            ScriptVariable mtalk = ObjectFactory.CreateString(RecordCode.Code08, "mtalk").ToVariable();
            ScriptVariable mtalkNo = ObjectFactory.CreateString(RecordCode.Code08, "mtalk_no").ToVariable();
            ScriptVariable mtalkNo2 = ObjectFactory.CreateString(RecordCode.Code08, "mtalk_no2").ToVariable();
            ScriptVariable mtalkNo3 = ObjectFactory.CreateString(RecordCode.Code08, "mtalk_no3").ToVariable();
            ScriptVariable mtalkNo4 = ObjectFactory.CreateString(RecordCode.Code08, "mtalk_no4").ToVariable();
            ScriptVariable mtalkOk = ObjectFactory.CreateString(RecordCode.Code08, "mtalk_ok").ToVariable();

            // Slot02 is set to 34. 26, 211 and 212 each go through B(Slot03, Slot06, k) followed
            // by D(Slot00, Slot06, Slot02). A(Slot31) sits before the last D. NFC_0048 tests the
            // same three constants.
            Dispatcher.Enqueue("NFC_0045", new List<ScriptCommand>
              { ScriptCommand.g(SpecialCode.Slot04, SpecialCode.Slot03, (short)8), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot03, (short)4), ScriptCommand.A(SpecialCode.Slot02, (short)34), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)26), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)211), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot06, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot03, SpecialCode.Slot06, (ushort)212), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.D(SpecialCode.Slot00, SpecialCode.Slot06, SpecialCode.Slot02) });

            // NFC_0046 is enqueued with FC_0575's commands, then edited by index. Each edit pair
            // puts A(Slot04, var) at its first index and A(Slot04, Slot04, var) at its second. The
            // pairs are 17/19 for ntalk, 33/34 for ntalkNo, 76/77 and 299/306 for ntalkNo2,
            // 294/297 for ntalkNo3, 300/303 for ntalkNo4, and 288/310 for ntalkOk. The edits are
            // written in the order shown, not by ascending index.
            Dispatcher.Enqueue("NFC_0046", ResourceTable.A("FC_0575").CopyCommands());
            ResourceTable.A("NFC_0046").A(17, ScriptCommand.A(SpecialCode.Slot04, ntalk));
            ResourceTable.A("NFC_0046").A(19, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, ntalk));
            ResourceTable.A("NFC_0046").A(33, ScriptCommand.A(SpecialCode.Slot04, ntalkNo));
            ResourceTable.A("NFC_0046").A(34, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, ntalkNo));
            ResourceTable.A("NFC_0046").A(76, ScriptCommand.A(SpecialCode.Slot04, ntalkNo2));
            ResourceTable.A("NFC_0046").A(77, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, ntalkNo2));
            ResourceTable.A("NFC_0046").A(299, ScriptCommand.A(SpecialCode.Slot04, ntalkNo2));
            ResourceTable.A("NFC_0046").A(306, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, ntalkNo2));
            ResourceTable.A("NFC_0046").A(294, ScriptCommand.A(SpecialCode.Slot04, ntalkNo3));
            ResourceTable.A("NFC_0046").A(297, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, ntalkNo3));
            ResourceTable.A("NFC_0046").A(300, ScriptCommand.A(SpecialCode.Slot04, ntalkNo4));
            ResourceTable.A("NFC_0046").A(303, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, ntalkNo4));
            ResourceTable.A("NFC_0046").A(288, ScriptCommand.A(SpecialCode.Slot04, ntalkOk));
            ResourceTable.A("NFC_0046").A(310, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, ntalkOk));

            // NFC_0047 repeats NFC_0046's fourteen index edits on another copy of FC_0575, with
            // the mtalk variables. The two blocks must use the same indices to stay in step.
            Dispatcher.Enqueue("NFC_0047", ResourceTable.A("FC_0575").CopyCommands());
            ResourceTable.A("NFC_0047").A(17, ScriptCommand.A(SpecialCode.Slot04, mtalk));
            ResourceTable.A("NFC_0047").A(19, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, mtalk));
            ResourceTable.A("NFC_0047").A(33, ScriptCommand.A(SpecialCode.Slot04, mtalkNo));
            ResourceTable.A("NFC_0047").A(34, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, mtalkNo));
            ResourceTable.A("NFC_0047").A(76, ScriptCommand.A(SpecialCode.Slot04, mtalkNo2));
            ResourceTable.A("NFC_0047").A(77, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, mtalkNo2));
            ResourceTable.A("NFC_0047").A(299, ScriptCommand.A(SpecialCode.Slot04, mtalkNo2));
            ResourceTable.A("NFC_0047").A(306, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, mtalkNo2));
            ResourceTable.A("NFC_0047").A(294, ScriptCommand.A(SpecialCode.Slot04, mtalkNo3));
            ResourceTable.A("NFC_0047").A(297, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, mtalkNo3));
            ResourceTable.A("NFC_0047").A(300, ScriptCommand.A(SpecialCode.Slot04, mtalkNo4));
            ResourceTable.A("NFC_0047").A(303, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, mtalkNo4));
            ResourceTable.A("NFC_0047").A(288, ScriptCommand.A(SpecialCode.Slot04, mtalkOk));
            ResourceTable.A("NFC_0047").A(310, ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, mtalkOk));

            // Opens with -16 and pairs Slot31 with 0. The labels are the hex spellings of the
            // constants tested before them: 26 = 0x1A, 211 = 0xD3 and 212 = 0xD4. "1A" leads to
            // b("FC_0575"), "D3" to b("NFC_0046") and "D4" to b("NFC_0047"). Each target block is
            // E(Slot29, Slot31, 0), then b with its name, then a(+16). A b() follows the third
            // test.
            Dispatcher.Enqueue("NFC_0048", new List<ScriptCommand>
              { ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)(-16)), ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 0), ScriptCommand.g(SpecialCode.Slot04, SpecialCode.Slot03, (short)8), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot03, (short)4), ScriptCommand.A(SpecialCode.Slot02, (short)26), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot03, "1A"), ScriptCommand.A(SpecialCode.Slot02, (short)211), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot03, "D3"), ScriptCommand.A(SpecialCode.Slot02, (short)212), ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot03, "D4"), ScriptCommand.b(),
                ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)0).A("1A"), ScriptCommand.b("FC_0575"), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16),
                ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)0).A("D3"), ScriptCommand.b("NFC_0046"), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16),
                ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)0).A("D4"), ScriptCommand.b("NFC_0047"), ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)16) });

            // C("NFC_0045") comes first and C("NFC_0048") last. Between them, Slot16 takes Slot04,
            // a g with 8 loads Slot03, and an f with 4 sets up Slot04 for the call.
            ResourceTable.A("FC_1862").A(2811680u, new List<ScriptCommand>
              { ScriptCommand.C("NFC_0045"), ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot16), ScriptCommand.g(SpecialCode.Slot16, SpecialCode.Slot03, (short)8), ScriptCommand.c(SpecialCode.Slot02, SpecialCode.Slot00, (short)7), ScriptCommand.f(SpecialCode.Slot03, SpecialCode.Slot04, (short)4), ScriptCommand.C("NFC_0048") });
        }

        /// <summary>
        /// Builds NFC_0049 and places it in FC_0725. Slot02 starts from Slot00 and Slot06 is set to
        /// 1. The four constants 26, 34, 211 and 212 each go through B(Slot04, Slot03, k) and
        /// D(Slot06, Slot03, Slot02); NFC_0045 and NFC_0048 use the same four between them.
        /// </summary>
        public static void AddPandoraCommands()
        {
            Dispatcher.Enqueue("NFC_0049", new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot00), ScriptCommand.A(SpecialCode.Slot06, (short)1), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)26), ScriptCommand.D(SpecialCode.Slot06, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)34), ScriptCommand.D(SpecialCode.Slot06, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)211), ScriptCommand.D(SpecialCode.Slot06, SpecialCode.Slot03, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, (ushort)212), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.D(SpecialCode.Slot06, SpecialCode.Slot03, SpecialCode.Slot02) });

            // A null comes first, then C("NFC_0049"). After the call come f(Slot02, Slot04, 4),
            // FC_0725's own entry at 2347360, c(Slot04, Slot02, Slot18) and two b() calls.
            ResourceTable.A("FC_0725").A(2347356u, new List<ScriptCommand>
              { null, ScriptCommand.C("NFC_0049"), ScriptCommand.f(SpecialCode.Slot02, SpecialCode.Slot04, (short)4), ResourceTable.A("FC_0725").a(2347360u), ScriptCommand.c(SpecialCode.Slot04, SpecialCode.Slot02, SpecialCode.Slot18), ScriptCommand.b(), ScriptCommand.b() });
        }

        /// <summary>
        /// Returns a new seven-element List on every call. variable is passed to the first and
        /// third commands, and bit, widened from byte to ushort, to the fourth. Callers here pass
        /// single bits, 1 through 128. For example, BuildTalkList(32, flagGroup4) differs from
        /// BuildTalkList(8, flagGroup4) only in a(Slot02, Slot02, (ushort)32). The last three
        /// commands, A(Slot03, 1), A(Slot31) and c(Slot03, Slot02, Slot02), are the same in every
        /// result.
        /// </summary>
        internal static List<ScriptCommand> BuildTalkList(byte bit, ScriptVariable variable)
        {
            return new List<ScriptCommand>
              { ScriptCommand.A(SpecialCode.Slot02, variable), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot04, SpecialCode.Slot02), ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot02, variable), ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (ushort)bit), ScriptCommand.A(SpecialCode.Slot03, (short)1), ScriptCommand.A(SpecialCode.Slot31), ScriptCommand.c(SpecialCode.Slot03, SpecialCode.Slot02, SpecialCode.Slot02) };
        }
    }
}
