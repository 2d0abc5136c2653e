/*
 * Builds game script command lists and installs them. RegisterAll first writes two command lists
 * straight into the FC_3464 and FC_3497 resources. It then enqueues four scripts named NFC_0101 to
 * NFC_0104, and last enqueues NFC_0105, which picks one of the four by the value in Slot04 and is
 * hooked into FC_3464. Each enqueued script except NFC_0105 opens by changing Slot29 and writing
 * Slot16, Slot17, Slot18 and Slot31 at fixed offsets from it, and closes with E calls at the same
 * offsets and the opposite Slot29 change. Inside a list, control runs between string labels
 * attached with A and named by B, A or D calls.
 */
using System.Collections.Generic;
using App.Slots;
using Iso9660Core;
using Iso9660Descriptors;

namespace Scripting
{
    /// <summary>
    /// Has no fields. Each method makes its own ScriptVariable locals and hands finished command
    /// lists to ResourceTable or Dispatcher, so the methods share only the script and resource
    /// names written into those lists. The same CreateString values (2, 5 and 6 to 11) are rebuilt
    /// in each method that needs them, one fresh variable per method.
    /// </summary>
    internal class DungeonScriptSet : ScriptBase
    {
        /// <summary>
        /// Runs the six builders in a set order. RegisterDungeonScripts comes last, so the NFC_0101
        /// to NFC_0104 names its NFC_0105 list points to have already been enqueued by the four
        /// Build methods. Its write into FC_3464 goes under a different key from the one
        /// SendSetupMessages uses.
        /// </summary>
        public override void RegisterAll()
        {
            // Goes straight into ResourceTable rather than Dispatcher, using the keys 3304212 and
            // 3311728.
            SendSetupMessages();
            // Enqueues NFC_0101, which NFC_0105 reaches when Slot04 holds 1.
            BuildEnterScript();
            // Enqueues NFC_0102, which NFC_0105 reaches when Slot04 holds 3.
            BuildRankingScript1();
            // Enqueues NFC_0103, which NFC_0105 reaches when Slot04 holds 4.
            BuildRankingScript2();
            // Enqueues NFC_0104. NFC_0105 sends the value 2 here, under the label NewDungeonDebug,
            // not to NFC_0102.
            BuildReturnScript();
            // Builds the dispatcher NFC_0105 and writes the FC_3464 entry at key 3303564 that
            // calls it, which is how that entry leads to the four scripts above.
            RegisterDungeonScripts();
        }
        /// <summary>
        /// Writes two small command lists into resources by name and uint key. Nothing here passes
        /// through Dispatcher, and neither list saves or restores any slots.
        /// </summary>
        public void SendSetupMessages()
        {
            // Two commands under FC_3464 key 3304212: Slot04 is set to 62, then a K call pairs
            // Slot17 with Slot02 and 63. The same resource gets a second list at key 3303564 in
            // RegisterDungeonScripts, so the two keys must stay distinct.
            ResourceTable.A("FC_3464").A(3304212u, new List<ScriptCommand>
            {        //メニュー最初の処理
                     ScriptCommand.A(SpecialCode.Slot04, (short)62),
                     ScriptCommand.K(SpecialCode.Slot17, SpecialCode.Slot02, 63),
            });

            // A single command passed without a list. It uses the A overload that takes one
            // ScriptCommand, and its K call pairs Slot18 with Slot02 and 39, the same shape as the
            // second command at 3304212.
            ResourceTable.A("FC_3497").A(3311728u, ScriptCommand.K(SpecialCode.Slot18, SpecialCode.Slot02, 39));//GOTO

        }
        /// <summary>
        /// Enqueues NFC_0101. The list runs the same block twice: first with text39907, waitMode1
        /// and jumpTarget1, then with text39908, waitMode2 and jumpTarget2. Each block loads
        /// Slot05, walks a fixed series of FC_3514 entries and tests Slot16 against a wait value.
        /// B("Start") in the first block names the Start label on the 3323288 entry that closes the
        /// second block, so that jump passes over the rest of the second block. After that come a
        /// long FC_3514 run, a Slot17 choice test, an input branch calling NFC_0013, and the Nogo
        /// path through FC_3521.
        /// </summary>
        public void BuildEnterScript()
        {
            // Text values are made with CreateString under RecordCode.Code09 and turned into
            // ScriptVariable. Here 39907 and 39908 are passed as strings, while 1, 2 and 3 use the
            // numeric overload.
            ScriptVariable text39907 = ObjectFactory.CreateString(RecordCode.Code09, "39907").ToVariable();
            // Used only by the second block, in the same two places text39907 takes in the first.
            ScriptVariable text39908 = ObjectFactory.CreateString(RecordCode.Code09, "39908").ToVariable();
            // Loaded into Slot05 in both blocks, each time just before the nine entries from
            // 3323440 to 3323480.
            ScriptVariable text1 = ObjectFactory.CreateString(RecordCode.Code09, 1).ToVariable();
            // Frames the entries 3323124 to 3323132. The one-operand A loads Slot04 before them,
            // and the two-operand A with Slot04 on both sides follows them.
            ScriptVariable text2 = ObjectFactory.CreateString(RecordCode.Code09, 2).ToVariable();
            // Split around the FC_3521 call on the Nogo path. The one-operand A before the call
            // carries the Nogo label, and the two-operand A follows the call.
            ScriptVariable text3 = ObjectFactory.CreateString(RecordCode.Code09, 3).ToVariable();

            // Takes its value from Constants. It is loaded into Slot16 by an A before the 3323320
            // entry and by a C with Slot16 on both sides after it, so each such pair must stay
            // around that entry.
            ScriptVariable jumpTarget1 = new ScriptVariable(Constants.vf);
            // Used by the second block exactly as jumpTarget1 is used by the first.
            ScriptVariable jumpTarget2 = new ScriptVariable(Constants.C);
            // Goes into Slot02 between a D test on Slot16 and an A test of Slot16 against Slot02.
            // Both tests name Nogo.
            short waitMode1 = 4;
            // Second-block counterpart of waitMode1, holding 2 where the first block holds 4. Both
            // blocks' tests name the same Nogo label.
            short waitMode2 = 2;

            // Opens by changing Slot29 by -32 and writing Slot16, Slot17, Slot18 and Slot31 at
            // offsets 0, 8, 16 and 24. The list ends with E calls on the same slots and offsets,
            // then a change of +32. A step of 32 holds exactly four places spaced by 8, so saving
            // another slot means changing both the -32 and the +32 along with the offsets. The
            // labels attached in this list are Start, Nogo, Popolo, Rosa and Return, and every
            // name passed to B, A or D must match one of them.
            Dispatcher.Enqueue("NFC_0101", new List<ScriptCommand>
                    {
                        ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)-32),
                        ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0),
                        ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 8),
                        ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot18, 16),
                        ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 24),

                        ScriptCommand.f(SpecialCode.Slot28, SpecialCode.Slot02, (short)-28904),
                        ScriptCommand.C(SpecialCode.Slot02, SpecialCode.Slot00, (short)30),

                        ResourceTable.A("FC_3514").a(3323020),//万能方向
                        ResourceTable.A("FC_3514").a(3323036),//操作キャンセルデフォルト
                        ScriptCommand.A(SpecialCode.Slot05, text39907),
                        ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text39907),
                        ResourceTable.A("FC_3514").a(3323028),//行動開始待ち//runtime
                        ResourceTable.A("FC_3514").a(3323040),//行動1通常
                        ResourceTable.A("FC_3514").a(3323044),//行動2睡眠
                        ResourceTable.A("FC_3514").a(3323052),//行動3金縛り
                        ResourceTable.A("FC_3514").a(3323048),//行動4麻痺
                        ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02),

                        ScriptCommand.A(SpecialCode.Slot05, text1),
                        ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text1),
                        ResourceTable.A("FC_3514").a(3323440),//スペシャル移動開始
                        ResourceTable.A("FC_3514").a(3323444),//スペシャル移動2
                        ResourceTable.A("FC_3514").a(3323456),//スペシャル待機1
                        ResourceTable.A("FC_3514").a(3323460),//スペシャル待機2
                        ResourceTable.A("FC_3514").a(3323464),//スペシャル効果1
                        ResourceTable.A("FC_3514").a(3323468),//スペシャル効果2
                        ResourceTable.A("FC_3514").a(3323472),//スペシャル終了1
                        ResourceTable.A("FC_3514").a(3323476),//スペシャル終了2
                        ResourceTable.A("FC_3514").a(3323480),//スペシャル終了3

                        ScriptCommand.D(SpecialCode.Slot16, "Nogo"),  //文字区切り
                        ScriptCommand.A(SpecialCode.Slot02, waitMode1),   //終了待ち
                        ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot02, "Nogo"),
                        ResourceTable.A("FC_3514").a(3323276),//メッセージ
                        ResourceTable.A("FC_3514").a(3323296),//終了待ちなし
                        ScriptCommand.A(SpecialCode.Slot16, jumpTarget1),
                        ResourceTable.A("FC_3514").a(3323320),//リセット
                        ScriptCommand.B("Start"),
                        ScriptCommand.C(SpecialCode.Slot16, SpecialCode.Slot16, jumpTarget1),
                        ResourceTable.A("FC_3514").a(3323036).A("Popolo"),//キャンセル

                        ScriptCommand.A(SpecialCode.Slot05, text39908),
                        ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text39908),
                        ResourceTable.A("FC_3514").a(3323028),
                        ResourceTable.A("FC_3514").a(3323040),
                        ResourceTable.A("FC_3514").a(3323044),
                        ResourceTable.A("FC_3514").a(3323052),
                        ResourceTable.A("FC_3514").a(3323048),
                        ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02),

                        ScriptCommand.A(SpecialCode.Slot05, text1),
                        ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text1),
                        ResourceTable.A("FC_3514").a(3323440),
                        ResourceTable.A("FC_3514").a(3323444),
                        ResourceTable.A("FC_3514").a(3323456),
                        ResourceTable.A("FC_3514").a(3323460),
                        ResourceTable.A("FC_3514").a(3323464),
                        ResourceTable.A("FC_3514").a(3323468),
                        ResourceTable.A("FC_3514").a(3323472),
                        ResourceTable.A("FC_3514").a(3323476),
                        ResourceTable.A("FC_3514").a(3323480),

                        ScriptCommand.D(SpecialCode.Slot16, "Nogo"),
                        ScriptCommand.A(SpecialCode.Slot02, waitMode2),
                        ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot02, "Nogo"),
                        ResourceTable.A("FC_3514").a(3323276),
                        ResourceTable.A("FC_3514").a(3323296),
                        ScriptCommand.A(SpecialCode.Slot16, jumpTarget2),
                        ResourceTable.A("FC_3514").a(3323320),
                        ScriptCommand.C(SpecialCode.Slot16, SpecialCode.Slot16, jumpTarget2),
                        ResourceTable.A("FC_3514").a(3323288).A("Start"),

                        ResourceTable.A("FC_3514").a(3323292),//ややこしさ回避
                        ResourceTable.A("FC_3514").a(3323300),
                        ResourceTable.A("FC_3514").a(3323304),
                        ResourceTable.A("FC_3514").a(3323308),
                        ResourceTable.A("FC_3514").a(3323312),
                        ResourceTable.A("FC_3514").a(3323328),
                        ResourceTable.A("FC_3514").a(3323332),
                        ResourceTable.A("FC_3514").a(3323336),
                        ResourceTable.A("FC_3514").a(3323340),
                        ResourceTable.A("FC_3514").a(3323344),
                        ResourceTable.A("FC_3514").a(3323348),
                        ResourceTable.A("FC_3514").a(3323352),
                        ResourceTable.A("FC_3514").a(3323356),
                        ResourceTable.A("FC_3514").a(3323360),
                        ResourceTable.A("FC_3514").a(3323364),
                        ResourceTable.A("FC_3514").a(3323368),
                        ResourceTable.A("FC_3514").a(3323372),
                        ResourceTable.A("FC_3514").a(3323376),

                        ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot17, "Nogo"),  //選択肢デフォルト
                        ResourceTable.A("FC_3514").a(3323068),//no1
                        ResourceTable.A("FC_3514").a(3323072),//no2
                        ResourceTable.A("FC_3514").a(3323076),//no3
                        ResourceTable.A("FC_3514").a(3323080),//no4
                        ResourceTable.A("FC_3514").a(3323084),//no5
                        ResourceTable.A("FC_3514").a(3323088),//no6
                        ResourceTable.A("FC_3514").a(3323092),//no7
                        ResourceTable.A("FC_3514").a(3323096),//no8
                        ResourceTable.A("FC_3514").a(3323100),//no9
                        ResourceTable.A("FC_3514").a(3323104),//no10
                        ResourceTable.A("FC_3514").a(3323108),//no11
                        ResourceTable.A("FC_3514").a(3323112),//no12
                        ResourceTable.A("FC_3514").a(3323116),//no13

                        ScriptCommand.A(SpecialCode.Slot04, text2),
                        ResourceTable.A("FC_3514").a(3323124),
                        ResourceTable.A("FC_3514").a(3323128),
                        ResourceTable.A("FC_3514").a(3323132),
                        ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, text2),
                        ResourceTable.A("FC_3514").a(3323144),
                        ResourceTable.A("FC_3514").a(3323140),

                        //インプット
                        ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot03),
                        ScriptCommand.A(SpecialCode.Slot02, (short)37),
                        ScriptCommand.B(SpecialCode.Slot16, SpecialCode.Slot02, "Rosa"),

                        ScriptCommand.A(SpecialCode.Slot02, (short)38),
                        ScriptCommand.A(SpecialCode.Slot04, (short)2),
                        ScriptCommand.C("NFC_0013"),//文字設定
                        ScriptCommand.J(SpecialCode.Slot17, SpecialCode.Slot04, 10),
                        ScriptCommand.B("Return"),
                        ScriptCommand.b(),
                        ScriptCommand.B(SpecialCode.Slot16, SpecialCode.Slot02, "Return").A("Rosa"),

                        ScriptCommand.A(SpecialCode.Slot04, (short)3),
                        ScriptCommand.C("NFC_0013"),
                        ScriptCommand.J(SpecialCode.Slot17, SpecialCode.Slot04, 10),
                        ScriptCommand.B("Return"),
                        ScriptCommand.b(),

                        ScriptCommand.A(SpecialCode.Slot04, text3).A("Nogo"),
                        ScriptCommand.C("FC_3521"),//防止策
                        ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, text3),
                        ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0).A("Return"),
                        ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)8),
                        ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot18, (short)16),
                        ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)24),
                     ScriptCommand.A(SpecialCode.Slot31),
                     ScriptCommand.a(SpecialCode.Slot29,
                         SpecialCode.Slot29, (short)32),


                });



        }
        /// <summary>
        /// Enqueues NFC_0102. At the Start label, a test of Slot02 against Slot00 names Popolo,
        /// choosing between two blocks. The first block uses text39904, waitMode1 and returnTarget1
        /// and ends with a jump to ClearStack. The second, from Popolo, uses text39905, waitMode2
        /// and returnTarget2. From ClearStack the list runs two counting loops, draws rows through
        /// FC_4028 and FC_4031 at Slot29 offsets 64 to 576, calls FC_1523 and branches back to
        /// Start. The epilogue at Return is reached by the Slot16 tests that name it.
        /// </summary>
        public void BuildRankingScript1()
        {
            // Loaded into Slot05 as an A pair just before the g call with Slot28 and -19384 in the
            // first block.
            ScriptVariable text39904 = ObjectFactory.CreateString(RecordCode.Code09, "39904").ToVariable();
            // Second-block counterpart of text39904, loaded at the same point after the Popolo
            // label.
            ScriptVariable text39905 = ObjectFactory.CreateString(RecordCode.Code09, "39905").ToVariable();
            // Loaded into Slot05 in each block just before the Slot06 to Slot09 setup that
            // precedes the FC_1161 call.
            ScriptVariable text5 = ObjectFactory.CreateString(RecordCode.Code09, 5).ToVariable();
            // A printf-style format string. Its %02d placeholder stands for an integer written
            // with at least two digits, so 7 would appear as 07. It is loaded into Slot05 just
            // before the first FC_4028 call after the loops.
            ScriptVariable dungeonName = ObjectFactory.CreateString(RecordCode.Code09, "dungeon_name%02d").ToVariable();
            // text6 to text11 label the rows. Each is loaded into Slot05 after the Slot18 calls
            // for its row and before the next FC_4028 or FC_4031 call.
            ScriptVariable text6 = ObjectFactory.CreateString(RecordCode.Code09, 6).ToVariable();
            ScriptVariable text7 = ObjectFactory.CreateString(RecordCode.Code09, 7).ToVariable();
            ScriptVariable text8 = ObjectFactory.CreateString(RecordCode.Code09, 8).ToVariable();
            ScriptVariable text9 = ObjectFactory.CreateString(RecordCode.Code09, 9).ToVariable();
            // text8 and text9 each appear twice. Both uses sit between a Slot16 test against
            // Slot00 and the label that test names (Line6 first, then Display), so when the test
            // sends control ahead, the two rows they label are skipped along with their FC_4028
            // calls.
            ScriptVariable text10 = ObjectFactory.CreateString(RecordCode.Code09, 10).ToVariable();
            ScriptVariable text11 = ObjectFactory.CreateString(RecordCode.Code09, 11).ToVariable();

            // Taken from Constants and loaded into Slot16 by an A and C pair around the 3323320
            // entry, the same way BuildEnterScript loads its jump targets.
            ScriptVariable returnTarget1 = new ScriptVariable(Constants.c);
            // Second-block counterpart of returnTarget1, used after the Popolo label. No jump to
            // ClearStack follows it, because the next command already carries that label.
            ScriptVariable returnTarget2 = new ScriptVariable(Constants.D);
            // The first block's wait value, 4, placed in Slot02 between two Slot16 tests that both
            // name Return.
            short waitMode1 = 4;
            // The second block's wait value, 2, placed in Slot02 the same way as waitMode1.
            short waitMode2 = 2;
            // Used just after the two loops that follow ClearStack. The For1 loop starts Slot17 at
            // 191 and adds -1 each pass. The For2 loop starts Slot17 at Slot00, Slot02 at Slot29
            // and Slot03 at Slot29 + 64, then adds 1 to Slot17 and 4 to Slot02 per pass, so after
            // three passes Slot02 is Slot29 + 12. It returns to For2 through the B test of Slot04
            // against Slot00. Afterwards Slot03 gains 64 and tableAddress goes into Slot04 as an A
            // pair.
            ScriptVariable tableAddress = new ScriptVariable(Constants.vd);

            // The frame step here is 800. Slot29 changes by -800, the four saved slots sit at 768,
            // 776, 784 and 792, and the end undoes this with E at the same offsets and +800. That
            // leaves offsets 0 to 767 for the list's own use: the rows use Slot29 plus 64, 128 and
            // so on up to 576, and other values sit at 704 and 736, all below 768. Any new offset
            // must stay under 768, or both ends of the frame must grow together. Start sits after
            // this prologue, so branching back there does not change Slot29 again.
            Dispatcher.Enqueue("NFC_0102", new List<ScriptCommand>
            {      //メニュー最初の処理
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)-800),
                     ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 768),
                     ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 776),
                     ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot18, 784),
                     ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 792),
                     ScriptCommand.f(SpecialCode.Slot28, SpecialCode.Slot02, (short)-28904),

                     ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot00, "Popolo").A("Start"),
                     ScriptCommand.A(SpecialCode.Slot04, (ushort)147),
                     ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)-28080),

                     ScriptCommand.A(SpecialCode.Slot05, text39904),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text39904),
                     ScriptCommand.g(SpecialCode.Slot28, SpecialCode.Slot06, (short)-19384),
                     ScriptCommand.A(SpecialCode.Slot01, (ushort)33),
                     ScriptCommand.a(SpecialCode.Slot01, SpecialCode.Slot01, (short)20000),
                     ScriptCommand.C("FC_1136"),
                     ScriptCommand.B(SpecialCode.Slot06, SpecialCode.Slot01, SpecialCode.Slot06),
                     ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02),

                     ScriptCommand.A(SpecialCode.Slot05, text5),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text5),
                     ScriptCommand.A(SpecialCode.Slot06, (ushort)49),
                     ScriptCommand.a(SpecialCode.Slot06, SpecialCode.Slot06, (short)-23728),
                     ScriptCommand.A(SpecialCode.Slot07, (ushort)49),
                     ScriptCommand.a(SpecialCode.Slot07, SpecialCode.Slot07, (short)-664),
                     ScriptCommand.A(SpecialCode.Slot08, SpecialCode.Slot00),
                     ScriptCommand.a(SpecialCode.Slot28, SpecialCode.Slot09, (short)-18880),
                     ScriptCommand.C("FC_1161"),
                     ScriptCommand.A(SpecialCode.Slot10, SpecialCode.Slot00),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot02),
                     ScriptCommand.D(SpecialCode.Slot16, "Return"),
                     ScriptCommand.A(SpecialCode.Slot02, waitMode1),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot02, "Return"),

                     ScriptCommand.g(SpecialCode.Slot28, SpecialCode.Slot03, (short)-19384),
                     ResourceTable.A("FC_3514").a(3323296),
                     ScriptCommand.A(SpecialCode.Slot16, returnTarget1),
                     ResourceTable.A("FC_3514").a(3323320),
                     ScriptCommand.B("ClearStack"),
                     ScriptCommand.C(SpecialCode.Slot16, SpecialCode.Slot16, returnTarget1),
                     ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)-28080).A("Popolo"),

                     ScriptCommand.A(SpecialCode.Slot05, text39905),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text39905),
                     ScriptCommand.g(SpecialCode.Slot28, SpecialCode.Slot06, (short)-19384),
                     ScriptCommand.A(SpecialCode.Slot01, (ushort)33),
                     ScriptCommand.a(SpecialCode.Slot01, SpecialCode.Slot01, (short)20000),
                     ScriptCommand.C("FC_1136"),
                     ScriptCommand.B(SpecialCode.Slot06, SpecialCode.Slot01, SpecialCode.Slot06),
                     ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02),

                     ScriptCommand.A(SpecialCode.Slot05, text5),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text5),
                     ScriptCommand.A(SpecialCode.Slot06, (ushort)49),
                     ScriptCommand.a(SpecialCode.Slot06, SpecialCode.Slot06, (short)-23728),
                     ScriptCommand.A(SpecialCode.Slot07, (ushort)49),
                     ScriptCommand.a(SpecialCode.Slot07, SpecialCode.Slot07, (short)-664),
                     ScriptCommand.A(SpecialCode.Slot08, SpecialCode.Slot00),
                     ScriptCommand.a(SpecialCode.Slot28, SpecialCode.Slot09, (short)-18880),
                     ScriptCommand.C("FC_1161"),
                     ScriptCommand.A(SpecialCode.Slot10, SpecialCode.Slot00),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot02),
                     ScriptCommand.D(SpecialCode.Slot16, "Return"),
                     ScriptCommand.A(SpecialCode.Slot02, waitMode2),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot02, "Return"),

                     ScriptCommand.g(SpecialCode.Slot28, SpecialCode.Slot03, (short)-19384),
                     ResourceTable.A("FC_3514").a(3323296),
                     ScriptCommand.A(SpecialCode.Slot16, returnTarget2),
                     ResourceTable.A("FC_3514").a(3323320),
                     ScriptCommand.C(SpecialCode.Slot16, SpecialCode.Slot16, returnTarget2),

                     ScriptCommand.A(SpecialCode.Slot17, (short)191).A("ClearStack"),
                     ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot02, (byte)2),
                     ScriptCommand.B(SpecialCode.Slot29, SpecialCode.Slot02, SpecialCode.Slot02).A("For1"),
                     ScriptCommand.j(SpecialCode.Slot02, SpecialCode.Slot00, 0),
                     ScriptCommand.a(SpecialCode.Slot17, SpecialCode.Slot17, (short)-1),
                     ScriptCommand.b(),
                     ScriptCommand.b(),
                     ScriptCommand.b(),

                     ScriptCommand.A(SpecialCode.Slot17, "For1"),//クリア済みのagennを▲
                     ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot02, (byte)2),
                     ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot00),
                     ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot29),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot03, (short)64),
                     ScriptCommand.j(SpecialCode.Slot02, SpecialCode.Slot03, 0).A("For2"),


                     ScriptCommand.a(SpecialCode.Slot17, SpecialCode.Slot17, (short)1),
                     ScriptCommand.K(SpecialCode.Slot17, SpecialCode.Slot04, 10),
                     ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (short)4),
                     ScriptCommand.b(),
                     ScriptCommand.b(),
                     ScriptCommand.b(),

                     ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot00, "For2"),
                     ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot03, (short)64),
                     ScriptCommand.A(SpecialCode.Slot04, tableAddress),
                     ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, tableAddress),

                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot03, (byte)7),
                     ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, SpecialCode.Slot03),
                     ScriptCommand.f(SpecialCode.Slot28, SpecialCode.Slot02, (short)-28904),

                     ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot02, (byte)5),
                     ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot03, SpecialCode.Slot18),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)736),

                     ScriptCommand.A(SpecialCode.Slot05, dungeonName),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, dungeonName),
                     ScriptCommand.C("FC_4028"),//表示部

                     ScriptCommand.A(SpecialCode.Slot06, SpecialCode.Slot16),
                     ScriptCommand.A(SpecialCode.Slot04, (ushort)147),//第一階層と2
                     ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)-32312),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot05, (short)736),
                     ScriptCommand.C("FC_1136"),
                     ScriptCommand.A(SpecialCode.Slot06, (ushort)16),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)64),
                     ScriptCommand.C("FC_4031"),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot02),
                     ScriptCommand.A(SpecialCode.Slot05, text6),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text6),

                     ScriptCommand.C("FC_4031"),//2部
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)128),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot06, (short)0),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot06),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot07, (short)10),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot08, (short)8),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot09, (short)6),
                     ScriptCommand.A(SpecialCode.Slot05, text7),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text7),

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)192),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot00, "Line6"),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)20),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot07, (short)16),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot08, (short)12),
                     ScriptCommand.A(SpecialCode.Slot05, text8),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text8),

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)256),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)24),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot07, (short)26),
                     ScriptCommand.D(SpecialCode.Slot18, SpecialCode.Slot08, (short)22),
                     ScriptCommand.D(SpecialCode.Slot18, SpecialCode.Slot09, (short)23),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot10, (short)28),
                     ScriptCommand.A(SpecialCode.Slot05, text9),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text9),

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)320),
                     ScriptCommand.a(SpecialCode.Slot18, SpecialCode.Slot18, (short)64).A("Line6"),
                     ScriptCommand.A(SpecialCode.Slot05, text10),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text10),

                     ScriptCommand.C("FC_4031"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)384),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)10),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot07, (short)8),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot08, (short)6),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot09, (short)0),
                     ScriptCommand.A(SpecialCode.Slot05, text11),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text11),//サポーター

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)448),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot00, "Display"),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)20),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot07, (short)16),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot08, (short)12),
                     ScriptCommand.A(SpecialCode.Slot05, text8),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text8),


                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)512),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)24),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot07, (short)26),
                     ScriptCommand.D(SpecialCode.Slot18, SpecialCode.Slot08, (short)22),
                     ScriptCommand.D(SpecialCode.Slot18, SpecialCode.Slot09, (short)23),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot10, (short)28),
                     ScriptCommand.A(SpecialCode.Slot05, text9),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text9),

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)576),
                     ScriptCommand.A(SpecialCode.Slot04, (ushort)49).A("Display"),
                     ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)-23728),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot29),
                     ScriptCommand.A(SpecialCode.Slot06, (short)10),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot07, (short)704),

                     ScriptCommand.A(SpecialCode.Slot02, (short)16),
                     ScriptCommand.J(SpecialCode.Slot07, SpecialCode.Slot02, 0),
                     ScriptCommand.A(SpecialCode.Slot02, (short)50),
                     ScriptCommand.J(SpecialCode.Slot07, SpecialCode.Slot02, 4),

                     ScriptCommand.C("FC_1523"),
                     ScriptCommand.A(SpecialCode.Slot08, (short)224),
                     ScriptCommand.B("Start"),
                     ScriptCommand.f(SpecialCode.Slot28, SpecialCode.Slot02, (short)-28904),
                     ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)768).A("Return"),
                     ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)776),
                     ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot18, (short)784),
                     ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)792),
                     ScriptCommand.A(SpecialCode.Slot31),
                     ScriptCommand.a(SpecialCode.Slot29,
                         SpecialCode.Slot29, (short)800),

                });
        }

        /// <summary>
        /// Enqueues NFC_0103, a one-block form of NFC_0102. It has no Slot02 test and no Popolo
        /// half, and its Start label sits on the first Slot04 load after the prologue. The single
        /// block uses text39906, waitMode and returnTarget, then runs straight into the For1 and
        /// For2 loops, the same row drawing and FC_1523 call, and the branch back to Start. The
        /// epilogue at Return is reached by the Slot16 tests that name it.
        /// </summary>
        public void BuildRankingScript2()
        {
            // The single block's Slot05 value, loaded as an A pair just before the g call with
            // Slot28 and -19384.
            ScriptVariable text39906 = ObjectFactory.CreateString(RecordCode.Code09, "39906").ToVariable();
            // Loaded into Slot05 before the Slot06 to Slot09 setup for FC_1161, as in
            // BuildRankingScript1.
            ScriptVariable text5 = ObjectFactory.CreateString(RecordCode.Code09, 5).ToVariable();
            // The same printf-style format string as in BuildRankingScript1. It is loaded into
            // Slot05 before the first FC_4028 call after the loops.
            ScriptVariable dungeonName = ObjectFactory.CreateString(RecordCode.Code09, "dungeon_name%02d").ToVariable();
            // text6 to text11 label the rows as in BuildRankingScript1. Each is loaded after its
            // row's Slot18 calls and before the next FC_4028 or FC_4031 call. text8 and text9
            // again sit in the stretches skipped by the Line6 and Display tests.
            ScriptVariable text6 = ObjectFactory.CreateString(RecordCode.Code09, 6).ToVariable();
            ScriptVariable text7 = ObjectFactory.CreateString(RecordCode.Code09, 7).ToVariable();
            ScriptVariable text8 = ObjectFactory.CreateString(RecordCode.Code09, 8).ToVariable();
            ScriptVariable text9 = ObjectFactory.CreateString(RecordCode.Code09, 9).ToVariable();
            ScriptVariable text10 = ObjectFactory.CreateString(RecordCode.Code09, 10).ToVariable();
            ScriptVariable text11 = ObjectFactory.CreateString(RecordCode.Code09, 11).ToVariable();

            // Built from a literal uint rather than a Constants member. It takes the place
            // returnTarget1 holds in BuildRankingScript1 and is loaded into Slot16 by the A and C
            // pair around the 3323320 entry.
            ScriptVariable returnTarget = new ScriptVariable(7262112u);
            // The single block's wait value, 4, the same as waitMode1 in the other builders. It
            // goes into Slot02 between the two Slot16 tests that name Return.
            short waitMode = 4;
            // The same Constants value as in BuildRankingScript1, loaded into Slot04 after the
            // For2 loop.
            ScriptVariable tableAddress = new ScriptVariable(Constants.vd);

            // Uses the same 800 step and saved-slot offsets 768 to 792 as NFC_0102. Rows sit at
            // Slot29 plus 64 to 576, with other values at 704 and 736. Within this list, the -800,
            // the +800 and the E offsets must change together.
            Dispatcher.Enqueue("NFC_0103", new List<ScriptCommand>
            {      //メニュー最初の処理
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)-800),
                     ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 768),
                     ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 776),
                     ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot18, 784),
                     ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 792),
                     ScriptCommand.A(SpecialCode.Slot04, (ushort)147).A("Start"),
                     ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)-28080),

                     ScriptCommand.A(SpecialCode.Slot05, text39906),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text39906),
                     ScriptCommand.g(SpecialCode.Slot28, SpecialCode.Slot06, (short)-19384),
                     ScriptCommand.A(SpecialCode.Slot01, (ushort)33),
                     ScriptCommand.a(SpecialCode.Slot01, SpecialCode.Slot01, (short)20000),
                     ScriptCommand.C("FC_1136"),
                     ScriptCommand.B(SpecialCode.Slot06, SpecialCode.Slot01, SpecialCode.Slot06),
                     ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02),

                     ScriptCommand.A(SpecialCode.Slot05, text5),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text5),
                     ScriptCommand.A(SpecialCode.Slot06, (ushort)49),
                     ScriptCommand.a(SpecialCode.Slot06, SpecialCode.Slot06, (short)-23728),
                     ScriptCommand.A(SpecialCode.Slot07, (ushort)49),
                     ScriptCommand.a(SpecialCode.Slot07, SpecialCode.Slot07, (short)-664),
                     ScriptCommand.A(SpecialCode.Slot08, SpecialCode.Slot00),
                     ScriptCommand.a(SpecialCode.Slot28, SpecialCode.Slot09, (short)-18880),
                     ScriptCommand.C("FC_1161"),
                     ScriptCommand.A(SpecialCode.Slot10, SpecialCode.Slot00),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot02),
                     ScriptCommand.D(SpecialCode.Slot16, "Return"),
                     ScriptCommand.A(SpecialCode.Slot02, waitMode),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot02, "Return"),

                     ScriptCommand.g(SpecialCode.Slot28, SpecialCode.Slot03, (short)-19384),
                     ResourceTable.A("FC_3514").a(3323296),
                     ScriptCommand.A(SpecialCode.Slot16, returnTarget),
                     ResourceTable.A("FC_3514").a(3323320),
                     ScriptCommand.C(SpecialCode.Slot16, SpecialCode.Slot16, returnTarget),

                     ScriptCommand.A(SpecialCode.Slot17, (short)191),
                     ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot02, (byte)2),
                     ScriptCommand.B(SpecialCode.Slot29, SpecialCode.Slot02, SpecialCode.Slot02).A("For1"),
                     ScriptCommand.j(SpecialCode.Slot02, SpecialCode.Slot00, 0),
                     ScriptCommand.a(SpecialCode.Slot17, SpecialCode.Slot17, (short)-1),
                     ScriptCommand.b(),
                     ScriptCommand.b(),
                     ScriptCommand.b(),

                     ScriptCommand.A(SpecialCode.Slot17, "For1"),//クリア済みのagennを▲
                     ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot02, (byte)2),
                     ScriptCommand.A(SpecialCode.Slot17, SpecialCode.Slot00),
                     ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot29),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot03, (short)64),
                     ScriptCommand.j(SpecialCode.Slot02, SpecialCode.Slot03, 0).A("For2"),


                     ScriptCommand.a(SpecialCode.Slot17, SpecialCode.Slot17, (short)1),
                     ScriptCommand.K(SpecialCode.Slot17, SpecialCode.Slot04, 10),
                     ScriptCommand.a(SpecialCode.Slot02, SpecialCode.Slot02, (short)4),
                     ScriptCommand.b(),
                     ScriptCommand.b(),
                     ScriptCommand.b(),

                     ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot00, "For2"),
                     ScriptCommand.a(SpecialCode.Slot03, SpecialCode.Slot03, (short)64),
                     ScriptCommand.A(SpecialCode.Slot04, tableAddress),
                     ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, tableAddress),

                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot03, (byte)7),
                     ScriptCommand.B(SpecialCode.Slot04, SpecialCode.Slot03, SpecialCode.Slot03),
                     ScriptCommand.f(SpecialCode.Slot28, SpecialCode.Slot02, (short)-28904),

                     ScriptCommand.A(SpecialCode.Slot02, SpecialCode.Slot02, (byte)5),
                     ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot03, SpecialCode.Slot18),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)736),

                     ScriptCommand.A(SpecialCode.Slot05, dungeonName),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, dungeonName),
                     ScriptCommand.C("FC_4028"),//表示部

                     ScriptCommand.A(SpecialCode.Slot06, SpecialCode.Slot16),
                     ScriptCommand.A(SpecialCode.Slot04, (ushort)147),//第一階層と2
                     ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)-32312),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot05, (short)736),
                     ScriptCommand.C("FC_1136"),
                     ScriptCommand.A(SpecialCode.Slot06, (ushort)16),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)64),
                     ScriptCommand.C("FC_4031"),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot02),
                     ScriptCommand.A(SpecialCode.Slot05, text6),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text6),

                     ScriptCommand.C("FC_4031"),//2部
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)128),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot06, (short)0),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot06),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot07, (short)10),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot08, (short)8),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot09, (short)6),
                     ScriptCommand.A(SpecialCode.Slot05, text7),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text7),

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)192),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot00, "Line6"),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)20),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot07, (short)16),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot08, (short)12),
                     ScriptCommand.A(SpecialCode.Slot05, text8),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text8),

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)256),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)24),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot07, (short)26),
                     ScriptCommand.D(SpecialCode.Slot18, SpecialCode.Slot08, (short)22),
                     ScriptCommand.D(SpecialCode.Slot18, SpecialCode.Slot09, (short)23),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot10, (short)28),
                     ScriptCommand.A(SpecialCode.Slot05, text9),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text9),

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)320),
                     ScriptCommand.a(SpecialCode.Slot18, SpecialCode.Slot18, (short)64).A("Line6"),
                     ScriptCommand.A(SpecialCode.Slot05, text10),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text10),

                     ScriptCommand.C("FC_4031"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)384),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)10),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot07, (short)8),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot08, (short)6),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot09, (short)0),
                     ScriptCommand.A(SpecialCode.Slot05, text11),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text11),//サポーター

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)448),
                     ScriptCommand.A(SpecialCode.Slot16, SpecialCode.Slot00, "Display"),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)20),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot07, (short)16),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot08, (short)12),
                     ScriptCommand.A(SpecialCode.Slot05, text8),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text8),


                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)512),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot06, (short)24),
                     ScriptCommand.f(SpecialCode.Slot18, SpecialCode.Slot07, (short)26),
                     ScriptCommand.D(SpecialCode.Slot18, SpecialCode.Slot08, (short)22),
                     ScriptCommand.D(SpecialCode.Slot18, SpecialCode.Slot09, (short)23),
                     ScriptCommand.g(SpecialCode.Slot18, SpecialCode.Slot10, (short)28),
                     ScriptCommand.A(SpecialCode.Slot05, text9),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot05, text9),

                     ScriptCommand.C("FC_4028"),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot04, (short)576),
                     ScriptCommand.A(SpecialCode.Slot04, (ushort)49).A("Display"),
                     ScriptCommand.a(SpecialCode.Slot04, SpecialCode.Slot04, (short)-23728),
                     ScriptCommand.A(SpecialCode.Slot05, SpecialCode.Slot29),
                     ScriptCommand.A(SpecialCode.Slot06, (short)10),
                     ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot07, (short)704),

                     ScriptCommand.A(SpecialCode.Slot02, (short)16),
                     ScriptCommand.J(SpecialCode.Slot07, SpecialCode.Slot02, 0),
                     ScriptCommand.A(SpecialCode.Slot02, (short)50),
                     ScriptCommand.J(SpecialCode.Slot07, SpecialCode.Slot02, 4),

                     ScriptCommand.C("FC_1523"),
                     ScriptCommand.A(SpecialCode.Slot08, (short)224),
                     ScriptCommand.B("Start"),
                     ScriptCommand.f(SpecialCode.Slot28, SpecialCode.Slot02, (short)-28904),
                     ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)768).A("Return"),
                     ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)776),
                     ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot18, (short)784),
                     ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)792),
                     ScriptCommand.A(SpecialCode.Slot31),
                     ScriptCommand.a(SpecialCode.Slot29,
                         SpecialCode.Slot29, (short)800),

                });
        }

        /// <summary>
        /// Enqueues NFC_0104. It loads text12 into Slot04 around an FC_3521 call, sets Slot16 to
        /// 39, and walks the FC_3514 run from 3323288 to 3323376, the same run that follows the
        /// Start label in NFC_0101. Next comes the Slot17 choice test naming Nogo, then the
        /// thirteen entries from 3323068 to 3323116 spaced by 4. The normal path jumps to Return_,
        /// while the Nogo path loads text13 around another FC_3521 call. Both paths end in the
        /// 32-step epilogue.
        /// </summary>
        public void BuildReturnScript()
        {
            // Split around the first FC_3521 call. The one-operand A loads Slot04 before it, and
            // the two-operand A with Slot04 on both sides follows it.
            ScriptVariable text12 = ObjectFactory.CreateString(RecordCode.Code09, 12).ToVariable();
            // Frames the entries 3323124 to 3323132 the same way text2 does in BuildEnterScript.
            ScriptVariable text2 = ObjectFactory.CreateString(RecordCode.Code09, 2).ToVariable();
            // Loaded only on the Nogo path, split around the second FC_3521 call. The Nogo label
            // sits on its first A.
            ScriptVariable text13 = ObjectFactory.CreateString(RecordCode.Code09, 13).ToVariable();
            // Uses the same 32 frame as NFC_0101, with slots at offsets 0 to 24. The Return_ label
            // sits on the Slot17 reload, one command past the Slot16 reload at offset 0, so the
            // jump lands past that reload. An E for Slot16 at offset 0 directly follows
            // B("Return_"); keep it next to the branch when editing.
            Dispatcher.Enqueue("NFC_0104", new List<ScriptCommand>
           {           //メニュー最初の処理
                   ScriptCommand.a(SpecialCode.Slot29, SpecialCode.Slot29, (short)-32),
                   ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot16, 0),
                   ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot17, 8),
                   ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot18, 16),
                   ScriptCommand.h(SpecialCode.Slot29, SpecialCode.Slot31, 24),


            ScriptCommand.A(SpecialCode.Slot04, text12),   //インプット
            ScriptCommand.C("FC_3521"),
            ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, text12),

            ScriptCommand.A(SpecialCode.Slot16, (short)39),

            ResourceTable.A("FC_3514").a(3323288),
            ResourceTable.A("FC_3514").a(3323292),
            ResourceTable.A("FC_3514").a(3323300),
            ResourceTable.A("FC_3514").a(3323304),
            ResourceTable.A("FC_3514").a(3323308),
            ResourceTable.A("FC_3514").a(3323312),
            ResourceTable.A("FC_3514").a(3323328),
            ResourceTable.A("FC_3514").a(3323332),
            ResourceTable.A("FC_3514").a(3323336),
            ResourceTable.A("FC_3514").a(3323340),
            ResourceTable.A("FC_3514").a(3323344),
            ResourceTable.A("FC_3514").a(3323348),
            ResourceTable.A("FC_3514").a(3323352),
            ResourceTable.A("FC_3514").a(3323356),
            ResourceTable.A("FC_3514").a(3323360),
            ResourceTable.A("FC_3514").a(3323364),
            ResourceTable.A("FC_3514").a(3323368),
            ResourceTable.A("FC_3514").a(3323372),
            ResourceTable.A("FC_3514").a(3323376),

            ScriptCommand.B(SpecialCode.Slot02, SpecialCode.Slot17, "Nogo"),  //選択肢デフォルト
            ResourceTable.A("FC_3514").a(3323068),//no1
            ResourceTable.A("FC_3514").a(3323072),//no2
            ResourceTable.A("FC_3514").a(3323076),//no3
            ResourceTable.A("FC_3514").a(3323080),//no4
            ResourceTable.A("FC_3514").a(3323084),//no5
            ResourceTable.A("FC_3514").a(3323088),//no6
            ResourceTable.A("FC_3514").a(3323092),//no7
            ResourceTable.A("FC_3514").a(3323096),//no8
            ResourceTable.A("FC_3514").a(3323100),//no9
            ResourceTable.A("FC_3514").a(3323104),//no10
            ResourceTable.A("FC_3514").a(3323108),//no11
            ResourceTable.A("FC_3514").a(3323112),//no12
            ResourceTable.A("FC_3514").a(3323116),//no13

            ScriptCommand.A(SpecialCode.Slot04, text2),
            ResourceTable.A("FC_3514").a(3323124),
            ResourceTable.A("FC_3514").a(3323128),
            ResourceTable.A("FC_3514").a(3323132),
            ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, text2),
            ResourceTable.A("FC_3514").a(3323140),
            ResourceTable.A("FC_3514").a(3323144),

            ScriptCommand.B("Return_"),
            ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0),
            ScriptCommand.A(SpecialCode.Slot04, text13).A("Nogo"),
            ScriptCommand.C("FC_3521"),//防止策
            ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot04, text13),
            ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot16, (short)0),
            ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot17, (short)8).A("Return_"),
            ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot18, (short)16),
            ScriptCommand.E(SpecialCode.Slot29, SpecialCode.Slot31, (short)24),
            ScriptCommand.A(SpecialCode.Slot31),
            ScriptCommand.a(SpecialCode.Slot29,
                SpecialCode.Slot29, (short)32),

           });

        }

        /// <summary>
        /// Builds NFC_0105, which turns the value in Slot04 into a choice of script, then writes a
        /// two-command list into FC_3464 at key 3303564 that calls NFC_0105. Slot04 is tested first
        /// against Slot00 for Default, then against Slot02 loaded with 1, 2, 3 and 4 in turn. For
        /// example, Slot04 = 3 matches the test made after Slot02 is set to 3, and goes to
        /// NewDungeonRanking1, the b call of NFC_0102.
        /// </summary>
        public void RegisterDungeonScripts()
        {
            // Values and scripts do not line up in order: 1 leads to NFC_0101, 2 to NFC_0104
            // (NewDungeonDebug), 3 to NFC_0102 and 4 to NFC_0103, while the Default test leads to
            // a b call of FC_3514. Each labelled b call sits between plain b() calls, and the list
            // has no frame of its own. A Slot04 value that matches none of the tests reaches the
            // b() placed just before the Default entry.
            Dispatcher.Enqueue("NFC_0105", new List<ScriptCommand>
            {        ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot00, "Default"),//ゲーム開始項目
                     ScriptCommand.A(SpecialCode.Slot02, (short)1),
                     ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02, "NewDungeonEnter"),
                     ScriptCommand.A(SpecialCode.Slot02, (short)2),
                     ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02, "NewDungeonDebug"),
                     ScriptCommand.A(SpecialCode.Slot02, (short)3),
                     ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02, "NewDungeonRanking1"),
                     ScriptCommand.A(SpecialCode.Slot02, (short)4),
                     ScriptCommand.A(SpecialCode.Slot04, SpecialCode.Slot02, "NewDungeonRanking2"),

                     ScriptCommand.b(),
                     ScriptCommand.b("FC_3514").A("Default"),//ミニメニュー★
                     ScriptCommand.b(),
                     ScriptCommand.b("NFC_0101").A("NewDungeonEnter"),
                     ScriptCommand.b(),
                     ScriptCommand.b("NFC_0104").A("NewDungeonDebug"),
                     ScriptCommand.b(),
                     ScriptCommand.b("NFC_0102").A("NewDungeonRanking1"),
                     ScriptCommand.b(),
                     ScriptCommand.b("NFC_0103").A("NewDungeonRanking2"),
                     ScriptCommand.b(),

            });

            // Hooks the dispatcher in. The entry at key 3303564 calls NFC_0105, then a d call
            // pairs Slot05 with Slot04 and 4. It shares FC_3464 with the 3304212 entry written in
            // SendSetupMessages, which sets Slot04 to 62.
            ResourceTable.A("FC_3464").A(3303564u, new List<ScriptCommand>
            {        //メニュー最初の処理
                     ScriptCommand.C("NFC_0105"),
                     ScriptCommand.d(SpecialCode.Slot05, SpecialCode.Slot04, (short)4),
            });

        }
    }
}
