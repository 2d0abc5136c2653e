/*
 * Declares 615 string constants in two families, 177 NfcCode values of the form "NFC_" plus four
 * digits and 438 FcCode values of the form "FC_" plus four digits, and a private table pairing
 * each FcCode constant with an unsigned Offset and Size. RegisterBlobs, the only method, walks
 * that table from first row to last and passes each row's Offset, Size and Key, with the caller's
 * ImageBase, to ResourceTable.Read. The NfcCode constants take no part in that walk. Nothing
 * records whether RegisterBlobs already ran, so a second call repeats all 438 Read calls.
 */
using Iso9660Core;

namespace App.Slots
{
    [Kind(1)]
    [LayoutOrder(0)]
    internal static class ResourceKeys
    {
        /// <summary>
        /// In the NfcCode family each constant's value is "NFC_" followed by the same four digits
        /// as its name, so NfcCode0042 holds "NFC_0042". Being const, each value is compiled into
        /// every place that uses it as a literal, so code that reads these names gets the text as
        /// it stood when that code was compiled. No row of Blobs names an NfcCode constant, so
        /// editing these values does not change anything RegisterBlobs sends to ResourceTable.Read.
        /// </summary>
        public const string NfcCode0000 = "NFC_0000";
        public const string NfcCode0001 = "NFC_0001";
        public const string NfcCode0002 = "NFC_0002";
        public const string NfcCode0003 = "NFC_0003";
        public const string NfcCode0004 = "NFC_0004";
        public const string NfcCode0005 = "NFC_0005";
        public const string NfcCode0006 = "NFC_0006";
        public const string NfcCode0007 = "NFC_0007";
        public const string NfcCode0008 = "NFC_0008";
        public const string NfcCode0009 = "NFC_0009";
        public const string NfcCode0010 = "NFC_0010";
        public const string NfcCode0011 = "NFC_0011";
        public const string NfcCode0012 = "NFC_0012";
        public const string NfcCode0013 = "NFC_0013";
        public const string NfcCode0014 = "NFC_0014";
        public const string NfcCode0015 = "NFC_0015";
        public const string NfcCode0016 = "NFC_0016";
        public const string NfcCode0017 = "NFC_0017";
        public const string NfcCode0018 = "NFC_0018";
        public const string NfcCode0019 = "NFC_0019";
        public const string NfcCode0020 = "NFC_0020";
        public const string NfcCode0021 = "NFC_0021";
        public const string NfcCode0022 = "NFC_0022";
        public const string NfcCode0023 = "NFC_0023";
        public const string NfcCode0024 = "NFC_0024";
        public const string NfcCode0025 = "NFC_0025";
        public const string NfcCode0026 = "NFC_0026";
        public const string NfcCode0027 = "NFC_0027";
        public const string NfcCode0028 = "NFC_0028";
        public const string NfcCode0029 = "NFC_0029";
        public const string NfcCode0030 = "NFC_0030";
        public const string NfcCode0031 = "NFC_0031";
        public const string NfcCode0032 = "NFC_0032";
        public const string NfcCode0033 = "NFC_0033";
        public const string NfcCode0034 = "NFC_0034";
        public const string NfcCode0035 = "NFC_0035";
        public const string NfcCode0036 = "NFC_0036";
        public const string NfcCode0037 = "NFC_0037";
        public const string NfcCode0038 = "NFC_0038";
        public const string NfcCode0039 = "NFC_0039";
        public const string NfcCode0040 = "NFC_0040";
        public const string NfcCode0041 = "NFC_0041";
        public const string NfcCode0042 = "NFC_0042";
        public const string NfcCode0043 = "NFC_0043";
        public const string NfcCode0044 = "NFC_0044";
        public const string NfcCode0045 = "NFC_0045";
        public const string NfcCode0046 = "NFC_0046";
        public const string NfcCode0047 = "NFC_0047";
        public const string NfcCode0048 = "NFC_0048";
        public const string NfcCode0049 = "NFC_0049";
        public const string NfcCode0050 = "NFC_0050";
        public const string NfcCode0051 = "NFC_0051";
        public const string NfcCode0052 = "NFC_0052";
        public const string NfcCode0053 = "NFC_0053";
        public const string NfcCode0054 = "NFC_0054";
        public const string NfcCode0055 = "NFC_0055";
        public const string NfcCode0056 = "NFC_0056";
        public const string NfcCode0057 = "NFC_0057";
        public const string NfcCode0058 = "NFC_0058";
        public const string NfcCode0059 = "NFC_0059";
        public const string NfcCode0060 = "NFC_0060";
        public const string NfcCode0061 = "NFC_0061";
        public const string NfcCode0062 = "NFC_0062";
        public const string NfcCode0063 = "NFC_0063";
        public const string NfcCode0064 = "NFC_0064";
        public const string NfcCode0065 = "NFC_0065";
        public const string NfcCode0066 = "NFC_0066";
        public const string NfcCode0067 = "NFC_0067";
        public const string NfcCode0068 = "NFC_0068";
        public const string NfcCode0069 = "NFC_0069";
        public const string NfcCode0070 = "NFC_0070";
        public const string NfcCode0071 = "NFC_0071";
        public const string NfcCode0072 = "NFC_0072";
        public const string NfcCode0073 = "NFC_0073";
        public const string NfcCode0074 = "NFC_0074";
        public const string NfcCode0075 = "NFC_0075";
        public const string NfcCode0076 = "NFC_0076";
        public const string NfcCode0077 = "NFC_0077";
        public const string NfcCode0078 = "NFC_0078";
        public const string NfcCode0079 = "NFC_0079";
        public const string NfcCode0080 = "NFC_0080";
        public const string NfcCode0081 = "NFC_0081";
        public const string NfcCode0082 = "NFC_0082";
        public const string NfcCode0083 = "NFC_0083";
        public const string NfcCode0084 = "NFC_0084";
        public const string NfcCode0085 = "NFC_0085";
        public const string NfcCode0086 = "NFC_0086";
        public const string NfcCode0087 = "NFC_0087";
        public const string NfcCode0088 = "NFC_0088";
        public const string NfcCode0089 = "NFC_0089";
        public const string NfcCode0090 = "NFC_0090";
        public const string NfcCode0091 = "NFC_0091";
        public const string NfcCode0092 = "NFC_0092";
        public const string NfcCode0093 = "NFC_0093";
        public const string NfcCode0094 = "NFC_0094";
        public const string NfcCode0095 = "NFC_0095";
        public const string NfcCode0096 = "NFC_0096";
        public const string NfcCode0097 = "NFC_0097";
        public const string NfcCode0098 = "NFC_0098";
        public const string NfcCode0099 = "NFC_0099";
        public const string NfcCode0100 = "NFC_0100";
        public const string NfcCode0101 = "NFC_0101";
        public const string NfcCode0102 = "NFC_0102";
        public const string NfcCode0103 = "NFC_0103";
        public const string NfcCode0104 = "NFC_0104";
        public const string NfcCode0105 = "NFC_0105";
        public const string NfcCode0106 = "NFC_0106";
        public const string NfcCode0107 = "NFC_0107";
        public const string NfcCode0108 = "NFC_0108";
        public const string NfcCode0109 = "NFC_0109";
        public const string NfcCode0110 = "NFC_0110";
        public const string NfcCode0111 = "NFC_0111";
        public const string NfcCode0112 = "NFC_0112";
        public const string NfcCode0113 = "NFC_0113";
        public const string NfcCode0114 = "NFC_0114";
        public const string NfcCode0115 = "NFC_0115";
        public const string NfcCode0116 = "NFC_0116";
        public const string NfcCode0117 = "NFC_0117";
        public const string NfcCode0118 = "NFC_0118";
        public const string NfcCode0119 = "NFC_0119";
        public const string NfcCode0120 = "NFC_0120";
        public const string NfcCode0121 = "NFC_0121";
        public const string NfcCode0122 = "NFC_0122";
        public const string NfcCode0123 = "NFC_0123";
        public const string NfcCode0124 = "NFC_0124";
        public const string NfcCode0125 = "NFC_0125";
        public const string NfcCode0126 = "NFC_0126";
        public const string NfcCode0127 = "NFC_0127";
        public const string NfcCode0128 = "NFC_0128";
        public const string NfcCode0129 = "NFC_0129";
        public const string NfcCode0130 = "NFC_0130";
        public const string NfcCode0131 = "NFC_0131";
        /// <summary>
        /// The sequence jumps from NfcCode0131 to NfcCode0136, so no constant here holds NFC_0132,
        /// NFC_0133, NFC_0134 or NFC_0135. Counting from 0000 to 0180 gives 181 numbers but this
        /// family has only 177 constants, and code that builds a name from a number in the skipped
        /// range finds no matching constant here.
        /// </summary>
        public const string NfcCode0136 = "NFC_0136";
        public const string NfcCode0137 = "NFC_0137";
        public const string NfcCode0138 = "NFC_0138";
        public const string NfcCode0139 = "NFC_0139";
        public const string NfcCode0140 = "NFC_0140";
        public const string NfcCode0141 = "NFC_0141";
        public const string NfcCode0142 = "NFC_0142";
        public const string NfcCode0143 = "NFC_0143";
        public const string NfcCode0144 = "NFC_0144";
        public const string NfcCode0145 = "NFC_0145";
        public const string NfcCode0146 = "NFC_0146";
        public const string NfcCode0147 = "NFC_0147";
        public const string NfcCode0148 = "NFC_0148";
        public const string NfcCode0149 = "NFC_0149";
        public const string NfcCode0150 = "NFC_0150";
        public const string NfcCode0151 = "NFC_0151";
        public const string NfcCode0152 = "NFC_0152";
        public const string NfcCode0153 = "NFC_0153";
        public const string NfcCode0154 = "NFC_0154";
        public const string NfcCode0155 = "NFC_0155";
        public const string NfcCode0156 = "NFC_0156";
        public const string NfcCode0157 = "NFC_0157";
        public const string NfcCode0158 = "NFC_0158";
        public const string NfcCode0159 = "NFC_0159";
        public const string NfcCode0160 = "NFC_0160";
        public const string NfcCode0161 = "NFC_0161";
        public const string NfcCode0162 = "NFC_0162";
        public const string NfcCode0163 = "NFC_0163";
        public const string NfcCode0164 = "NFC_0164";
        public const string NfcCode0165 = "NFC_0165";
        public const string NfcCode0166 = "NFC_0166";
        public const string NfcCode0167 = "NFC_0167";
        public const string NfcCode0168 = "NFC_0168";
        public const string NfcCode0169 = "NFC_0169";
        public const string NfcCode0170 = "NFC_0170";
        public const string NfcCode0171 = "NFC_0171";
        public const string NfcCode0172 = "NFC_0172";
        public const string NfcCode0173 = "NFC_0173";
        public const string NfcCode0174 = "NFC_0174";
        public const string NfcCode0175 = "NFC_0175";
        public const string NfcCode0176 = "NFC_0176";
        public const string NfcCode0177 = "NFC_0177";
        public const string NfcCode0178 = "NFC_0178";
        public const string NfcCode0179 = "NFC_0179";
        /// <summary>
        /// NfcCode0180 closes the NFC family. The FcCode family below reuses some of the same
        /// digits, such as 0000, 0005 and 0032, but the prefixes differ, so "NFC_0005" and
        /// "FC_0005" are distinct strings and never match each other in an ordinal comparison or a
        /// dictionary lookup keyed on these values.
        /// </summary>
        public const string NfcCode0180 = "NFC_0180";
        /// <summary>
        /// FcCode numbers are sparse, running from 0000 to 4031 with wide skips, and each FcCode
        /// constant is the Key of exactly one Blobs row, listed there in the same order as declared
        /// here. FcCode0000 pairs with the first row, Offset 2097416 and Size 448, whose end
        /// 2097416 + 448 = 2097864 lies 24 below the next row's Offset 2097888, so rows need not
        /// touch.
        /// </summary>
        public const string FcCode0000 = "FC_0000";
        public const string FcCode0005 = "FC_0005";
        public const string FcCode0032 = "FC_0032";
        public const string FcCode0151 = "FC_0151";
        public const string FcCode0171 = "FC_0171";
        /// <summary>
        /// Rows can also sit back to back: FcCode0177 has Offset 2132468 and Size 268, ending at
        /// 2132736, which is exactly FcCode0178's Offset. Growing FcCode0177's Size without moving
        /// FcCode0178 would make the two ranges overlap, and nothing in RegisterBlobs compares
        /// neighbouring rows.
        /// </summary>
        public const string FcCode0177 = "FC_0177";
        public const string FcCode0178 = "FC_0178";
        public const string FcCode0181 = "FC_0181";
        public const string FcCode0198 = "FC_0198";
        public const string FcCode0201 = "FC_0201";
        public const string FcCode0205 = "FC_0205";
        public const string FcCode0207 = "FC_0207";
        public const string FcCode0208 = "FC_0208";
        public const string FcCode0211 = "FC_0211";
        public const string FcCode0218 = "FC_0218";
        public const string FcCode0237 = "FC_0237";
        public const string FcCode0271 = "FC_0271";
        public const string FcCode0333 = "FC_0333";
        /// <summary>
        /// FcCode0335, FcCode0336 and FcCode0337 form a contiguous run: 2199732 + 1016 = 2200748
        /// and 2200748 + 784 = 2201532. The run ends at 2201532 + 4208 = 2205740, and FcCode0343
        /// starts at 2207260, 1520 further on.
        /// </summary>
        public const string FcCode0335 = "FC_0335";
        public const string FcCode0336 = "FC_0336";
        public const string FcCode0337 = "FC_0337";
        public const string FcCode0343 = "FC_0343";
        public const string FcCode0347 = "FC_0347";
        /// <summary>
        /// FcCode0360 and FcCode0362 both have Size 28 but are not adjacent: the first ends at
        /// 2216504 + 28 = 2216532 and the second begins at 2216560, 28 later. Equal Sizes recur
        /// across many rows, so a Size alone does not identify a row; the Key does.
        /// </summary>
        public const string FcCode0360 = "FC_0360";
        public const string FcCode0362 = "FC_0362";
        public const string FcCode0365 = "FC_0365";
        /// <summary>
        /// FcCode0376's row has Size 0, one of three such rows together with FcCode2484 and
        /// FcCode2554. The loop in RegisterBlobs has no filter, so Read receives Offset 2217672
        /// with Size 0 like any other row. The Offset still keeps the rising order: the row before
        /// ends at 2217340 + 28 = 2217368 and the row after begins at 2221608.
        /// </summary>
        public const string FcCode0367 = "FC_0367";
        public const string FcCode0370 = "FC_0370";
        public const string FcCode0376 = "FC_0376";
        /// <summary>
        /// FcCode0405 through FcCode0407 are back to back: 2221608 + 28 = 2221636, then 2221636 +
        /// 380 = 2222016. FcCode0407 ends at 2222016 + 92 = 2222108, and FcCode0409 begins 124
        /// later at 2222232; no FcCode0408 is declared, so Blobs has no row for it either.
        /// </summary>
        public const string FcCode0405 = "FC_0405";
        public const string FcCode0406 = "FC_0406";
        public const string FcCode0407 = "FC_0407";
        public const string FcCode0409 = "FC_0409";
        public const string FcCode0411 = "FC_0411";
        public const string FcCode0414 = "FC_0414";
        public const string FcCode0424 = "FC_0424";
        public const string FcCode0466 = "FC_0466";
        public const string FcCode0471 = "FC_0471";
        public const string FcCode0474 = "FC_0474";
        public const string FcCode0485 = "FC_0485";
        public const string FcCode0486 = "FC_0486";
        public const string FcCode0488 = "FC_0488";
        public const string FcCode0491 = "FC_0491";
        public const string FcCode0492 = "FC_0492";
        public const string FcCode0494 = "FC_0494";
        public const string FcCode0507 = "FC_0507";
        public const string FcCode0508 = "FC_0508";
        public const string FcCode0510 = "FC_0510";
        public const string FcCode0515 = "FC_0515";
        public const string FcCode0518 = "FC_0518";
        public const string FcCode0534 = "FC_0534";
        public const string FcCode0536 = "FC_0536";
        public const string FcCode0539 = "FC_0539";
        public const string FcCode0543 = "FC_0543";
        public const string FcCode0544 = "FC_0544";
        public const string FcCode0558 = "FC_0558";
        public const string FcCode0561 = "FC_0561";
        public const string FcCode0565 = "FC_0565";
        public const string FcCode0567 = "FC_0567";
        public const string FcCode0575 = "FC_0575";
        public const string FcCode0581 = "FC_0581";
        public const string FcCode0589 = "FC_0589";
        public const string FcCode0592 = "FC_0592";
        public const string FcCode0593 = "FC_0593";
        public const string FcCode0598 = "FC_0598";
        public const string FcCode0599 = "FC_0599";
        public const string FcCode0600 = "FC_0600";
        public const string FcCode0605 = "FC_0605";
        public const string FcCode0615 = "FC_0615";
        public const string FcCode0627 = "FC_0627";
        /// <summary>
        /// FcCode0631 ends at 2321536 + 80 = 2321616 and FcCode0633 begins 12 later at 2321628,
        /// then meets FcCode0634 exactly, since 2321628 + 84 = 2321712.
        /// </summary>
        public const string FcCode0629 = "FC_0629";
        public const string FcCode0631 = "FC_0631";
        public const string FcCode0633 = "FC_0633";
        public const string FcCode0634 = "FC_0634";
        public const string FcCode0638 = "FC_0638";
        public const string FcCode0642 = "FC_0642";
        public const string FcCode0643 = "FC_0643";
        public const string FcCode0651 = "FC_0651";
        public const string FcCode0652 = "FC_0652";
        /// <summary>
        /// FcCode0654 and FcCode0655 abut (2324556 + 424 = 2324980) and end at 2325176. FcCode0657
        /// starts 64 later at 2325240, and it and FcCode0658 through FcCode0661 are again
        /// contiguous: + 32 = 2325272, + 84 = 2325356, + 156 = 2325512, + 88 = 2325600, ending at
        /// 2325708.
        /// </summary>
        public const string FcCode0654 = "FC_0654";
        public const string FcCode0655 = "FC_0655";
        public const string FcCode0657 = "FC_0657";
        public const string FcCode0658 = "FC_0658";
        public const string FcCode0659 = "FC_0659";
        public const string FcCode0660 = "FC_0660";
        public const string FcCode0661 = "FC_0661";
        public const string FcCode0667 = "FC_0667";
        public const string FcCode0672 = "FC_0672";
        public const string FcCode0684 = "FC_0684";
        public const string FcCode0696 = "FC_0696";
        public const string FcCode0710 = "FC_0710";
        public const string FcCode0713 = "FC_0713";
        /// <summary>
        /// FcCode0722 and FcCode0723 abut (2344784 + 424 = 2345208) and end at 2346728. FcCode0725
        /// begins 204 later at 2346932 and meets FcCode0726 exactly, since 2346932 + 2328 =
        /// 2349260; that pair ends at 2350004.
        /// </summary>
        public const string FcCode0722 = "FC_0722";
        public const string FcCode0723 = "FC_0723";
        public const string FcCode0725 = "FC_0725";
        public const string FcCode0726 = "FC_0726";
        /// <summary>
        /// FcCode0730 through FcCode0733 are contiguous: 2350436 + 5024 = 2355460, + 1888 =
        /// 2357348, + 1680 = 2359028, ending at 2360464. FcCode0736 then starts 1048 later at
        /// 2361512.
        /// </summary>
        public const string FcCode0730 = "FC_0730";
        public const string FcCode0731 = "FC_0731";
        public const string FcCode0732 = "FC_0732";
        public const string FcCode0733 = "FC_0733";
        public const string FcCode0736 = "FC_0736";
        public const string FcCode0741 = "FC_0741";
        public const string FcCode0742 = "FC_0742";
        public const string FcCode0749 = "FC_0749";
        public const string FcCode0750 = "FC_0750";
        public const string FcCode0751 = "FC_0751";
        public const string FcCode0752 = "FC_0752";
        public const string FcCode0757 = "FC_0757";
        public const string FcCode0758 = "FC_0758";
        public const string FcCode0760 = "FC_0760";
        public const string FcCode0771 = "FC_0771";
        public const string FcCode0773 = "FC_0773";
        public const string FcCode0777 = "FC_0777";
        public const string FcCode0778 = "FC_0778";
        public const string FcCode0785 = "FC_0785";
        /// <summary>
        /// FcCode0787 through FcCode0789 abut (2382732 + 68 = 2382800, + 32 = 2382832) and end at
        /// 2382936; FcCode0791 starts 32 later. FcCode0785 before them ends at 2382720, 12 short of
        /// FcCode0787.
        /// </summary>
        public const string FcCode0787 = "FC_0787";
        public const string FcCode0788 = "FC_0788";
        public const string FcCode0789 = "FC_0789";
        /// <summary>
        /// FcCode0791 through FcCode0799 form one unbroken stretch of nine rows: 2382968 + 44 =
        /// 2383012, + 68 = 2383080, + 68 = 2383148, + 56 = 2383204, + 28 = 2383232, + 28 = 2383260,
        /// + 40 = 2383300, + 28 = 2383328, ending at 2383376. FcCode0801 begins 40 later at
        /// 2383416. Because each Offset here equals the previous row's end, a row placed inside
        /// this stretch has no free range unless the following Offsets move.
        /// </summary>
        public const string FcCode0791 = "FC_0791";
        public const string FcCode0792 = "FC_0792";
        public const string FcCode0793 = "FC_0793";
        public const string FcCode0794 = "FC_0794";
        public const string FcCode0795 = "FC_0795";
        public const string FcCode0796 = "FC_0796";
        public const string FcCode0797 = "FC_0797";
        public const string FcCode0798 = "FC_0798";
        public const string FcCode0799 = "FC_0799";
        public const string FcCode0801 = "FC_0801";
        public const string FcCode0802 = "FC_0802";
        public const string FcCode0804 = "FC_0804";
        public const string FcCode0806 = "FC_0806";
        public const string FcCode0807 = "FC_0807";
        public const string FcCode0808 = "FC_0808";
        public const string FcCode0809 = "FC_0809";
        public const string FcCode0810 = "FC_0810";
        public const string FcCode0811 = "FC_0811";
        public const string FcCode0812 = "FC_0812";
        public const string FcCode0813 = "FC_0813";
        public const string FcCode0814 = "FC_0814";
        public const string FcCode0815 = "FC_0815";
        public const string FcCode0816 = "FC_0816";
        public const string FcCode0817 = "FC_0817";
        /// <summary>
        /// FcCode0820 through FcCode0825 are contiguous: 2384244 + 48 = 2384292, + 48 = 2384340, +
        /// 64 = 2384404, + 48 = 2384452, + 12 = 2384464, ending at 2384512. FcCode0824's Size of 12
        /// is the smallest nonzero Size except FcCode1547's 8.
        /// </summary>
        public const string FcCode0820 = "FC_0820";
        public const string FcCode0821 = "FC_0821";
        public const string FcCode0822 = "FC_0822";
        public const string FcCode0823 = "FC_0823";
        public const string FcCode0824 = "FC_0824";
        public const string FcCode0825 = "FC_0825";
        /// <summary>
        /// FcCode0830 through FcCode0838 are another unbroken stretch, five of whose rows have Size
        /// 12: 2384664 + 12 = 2384676, + 12 = 2384688, + 40 = 2384728, + 28 = 2384756, + 12 =
        /// 2384768, + 12 = 2384780, + 12 = 2384792, + 64 = 2384856, ending at 2384884. FcCode0840
        /// starts 48 later at 2384932.
        /// </summary>
        public const string FcCode0830 = "FC_0830";
        public const string FcCode0831 = "FC_0831";
        public const string FcCode0832 = "FC_0832";
        public const string FcCode0833 = "FC_0833";
        public const string FcCode0834 = "FC_0834";
        public const string FcCode0835 = "FC_0835";
        public const string FcCode0836 = "FC_0836";
        public const string FcCode0837 = "FC_0837";
        public const string FcCode0838 = "FC_0838";
        public const string FcCode0840 = "FC_0840";
        public const string FcCode0841 = "FC_0841";
        public const string FcCode0842 = "FC_0842";
        public const string FcCode0843 = "FC_0843";
        public const string FcCode0846 = "FC_0846";
        public const string FcCode0847 = "FC_0847";
        public const string FcCode0848 = "FC_0848";
        public const string FcCode0849 = "FC_0849";
        public const string FcCode0850 = "FC_0850";
        public const string FcCode0852 = "FC_0852";
        public const string FcCode0853 = "FC_0853";
        public const string FcCode0854 = "FC_0854";
        public const string FcCode0855 = "FC_0855";
        public const string FcCode0865 = "FC_0865";
        public const string FcCode0867 = "FC_0867";
        public const string FcCode0868 = "FC_0868";
        public const string FcCode0879 = "FC_0879";
        public const string FcCode0881 = "FC_0881";
        public const string FcCode0884 = "FC_0884";
        public const string FcCode0888 = "FC_0888";
        public const string FcCode0936 = "FC_0936";
        public const string FcCode0937 = "FC_0937";
        public const string FcCode0940 = "FC_0940";
        public const string FcCode0943 = "FC_0943";
        public const string FcCode0944 = "FC_0944";
        public const string FcCode0950 = "FC_0950";
        public const string FcCode0951 = "FC_0951";
        public const string FcCode0952 = "FC_0952";
        public const string FcCode0953 = "FC_0953";
        public const string FcCode0956 = "FC_0956";
        public const string FcCode0962 = "FC_0962";
        public const string FcCode0963 = "FC_0963";
        public const string FcCode0972 = "FC_0972";
        public const string FcCode0973 = "FC_0973";
        public const string FcCode0982 = "FC_0982";
        public const string FcCode0985 = "FC_0985";
        public const string FcCode0991 = "FC_0991";
        public const string FcCode0997 = "FC_0997";
        public const string FcCode1003 = "FC_1003";
        public const string FcCode1007 = "FC_1007";
        public const string FcCode1015 = "FC_1015";
        public const string FcCode1017 = "FC_1017";
        public const string FcCode1022 = "FC_1022";
        public const string FcCode1028 = "FC_1028";
        public const string FcCode1030 = "FC_1030";
        public const string FcCode1031 = "FC_1031";
        public const string FcCode1036 = "FC_1036";
        public const string FcCode1038 = "FC_1038";
        public const string FcCode1040 = "FC_1040";
        public const string FcCode1046 = "FC_1046";
        public const string FcCode1053 = "FC_1053";
        public const string FcCode1055 = "FC_1055";
        public const string FcCode1056 = "FC_1056";
        public const string FcCode1064 = "FC_1064";
        public const string FcCode1065 = "FC_1065";
        public const string FcCode1088 = "FC_1088";
        public const string FcCode1089 = "FC_1089";
        public const string FcCode1095 = "FC_1095";
        /// <summary>
        /// FcCode1101's row has Size 4096 and ends at 2486068 + 4096 = 2490164. The next row,
        /// FcCode1135, starts at 2502652, 12488 further on, and no FcCode constant numbered 1102 to
        /// 1134 is declared.
        /// </summary>
        public const string FcCode1101 = "FC_1101";
        /// <summary>
        /// FcCode1135 has Size 24 and is followed directly by FcCode1136, since 2502652 + 24 =
        /// 2502676; FcCode1136 ends at 2503276, and FcCode1141 starts at 2503844.
        /// </summary>
        public const string FcCode1135 = "FC_1135";
        public const string FcCode1136 = "FC_1136";
        public const string FcCode1141 = "FC_1141";
        public const string FcCode1142 = "FC_1142";
        public const string FcCode1143 = "FC_1143";
        public const string FcCode1161 = "FC_1161";
        public const string FcCode1191 = "FC_1191";
        public const string FcCode1197 = "FC_1197";
        public const string FcCode1209 = "FC_1209";
        public const string FcCode1213 = "FC_1213";
        public const string FcCode1215 = "FC_1215";
        public const string FcCode1221 = "FC_1221";
        public const string FcCode1222 = "FC_1222";
        public const string FcCode1223 = "FC_1223";
        public const string FcCode1225 = "FC_1225";
        public const string FcCode1226 = "FC_1226";
        public const string FcCode1231 = "FC_1231";
        public const string FcCode1232 = "FC_1232";
        public const string FcCode1244 = "FC_1244";
        public const string FcCode1248 = "FC_1248";
        public const string FcCode1251 = "FC_1251";
        public const string FcCode1263 = "FC_1263";
        public const string FcCode1274 = "FC_1274";
        public const string FcCode1275 = "FC_1275";
        public const string FcCode1276 = "FC_1276";
        public const string FcCode1277 = "FC_1277";
        public const string FcCode1285 = "FC_1285";
        public const string FcCode1296 = "FC_1296";
        public const string FcCode1297 = "FC_1297";
        public const string FcCode1301 = "FC_1301";
        public const string FcCode1312 = "FC_1312";
        public const string FcCode1327 = "FC_1327";
        public const string FcCode1330 = "FC_1330";
        public const string FcCode1333 = "FC_1333";
        public const string FcCode1337 = "FC_1337";
        public const string FcCode1338 = "FC_1338";
        public const string FcCode1343 = "FC_1343";
        public const string FcCode1346 = "FC_1346";
        public const string FcCode1420 = "FC_1420";
        public const string FcCode1427 = "FC_1427";
        public const string FcCode1442 = "FC_1442";
        public const string FcCode1461 = "FC_1461";
        public const string FcCode1491 = "FC_1491";
        public const string FcCode1496 = "FC_1496";
        public const string FcCode1497 = "FC_1497";
        public const string FcCode1500 = "FC_1500";
        public const string FcCode1511 = "FC_1511";
        public const string FcCode1518 = "FC_1518";
        public const string FcCode1523 = "FC_1523";
        public const string FcCode1536 = "FC_1536";
        public const string FcCode1538 = "FC_1538";
        public const string FcCode1539 = "FC_1539";
        public const string FcCode1542 = "FC_1542";
        public const string FcCode1545 = "FC_1545";
        /// <summary>
        /// FcCode1547 has the smallest nonzero Size in the table, 8, covering 2682320 up to
        /// 2682328. The previous row ends at 2680260 + 1300 = 2681560, 760 before it, and the next
        /// row, FcCode1599, begins 21752 after its end, at 2704080.
        /// </summary>
        public const string FcCode1547 = "FC_1547";
        public const string FcCode1599 = "FC_1599";
        public const string FcCode1600 = "FC_1600";
        public const string FcCode1639 = "FC_1639";
        public const string FcCode1641 = "FC_1641";
        public const string FcCode1643 = "FC_1643";
        public const string FcCode1647 = "FC_1647";
        public const string FcCode1648 = "FC_1648";
        public const string FcCode1653 = "FC_1653";
        public const string FcCode1658 = "FC_1658";
        public const string FcCode1661 = "FC_1661";
        public const string FcCode1663 = "FC_1663";
        public const string FcCode1685 = "FC_1685";
        public const string FcCode1695 = "FC_1695";
        public const string FcCode1696 = "FC_1696";
        public const string FcCode1697 = "FC_1697";
        /// <summary>
        /// FcCode1767 and FcCode1768 have Sizes 4344 and 4340 and abut, since 2763112 + 4344 =
        /// 2767456. Together they end at 2771796, and FcCode1802 resumes at 2781504.
        /// </summary>
        public const string FcCode1767 = "FC_1767";
        public const string FcCode1768 = "FC_1768";
        public const string FcCode1802 = "FC_1802";
        public const string FcCode1803 = "FC_1803";
        public const string FcCode1814 = "FC_1814";
        public const string FcCode1816 = "FC_1816";
        public const string FcCode1822 = "FC_1822";
        public const string FcCode1824 = "FC_1824";
        public const string FcCode1831 = "FC_1831";
        public const string FcCode1836 = "FC_1836";
        public const string FcCode1838 = "FC_1838";
        public const string FcCode1840 = "FC_1840";
        public const string FcCode1849 = "FC_1849";
        public const string FcCode1859 = "FC_1859";
        public const string FcCode1862 = "FC_1862";
        /// <summary>
        /// FcCode1866, FcCode1867 and FcCode1868 are contiguous (2813240 + 396 = 2813636, + 160 =
        /// 2813796). FcCode1868 carries the largest Size in the table, 9448, so it ends at 2823244,
        /// and FcCode1873 follows 724 later at 2823968. Offset and Size are uint, and sums like
        /// these stay far below uint.MaxValue.
        /// </summary>
        public const string FcCode1866 = "FC_1866";
        public const string FcCode1867 = "FC_1867";
        public const string FcCode1868 = "FC_1868";
        public const string FcCode1873 = "FC_1873";
        public const string FcCode1876 = "FC_1876";
        /// <summary>
        /// FcCode1883 ends exactly where FcCode1884 begins, 2833740 + 1880 = 2835620, and
        /// FcCode1884's Size of 5248 takes the pair to 2840868, 936 short of FcCode1889 at 2841804.
        /// </summary>
        public const string FcCode1883 = "FC_1883";
        public const string FcCode1884 = "FC_1884";
        public const string FcCode1889 = "FC_1889";
        public const string FcCode1897 = "FC_1897";
        public const string FcCode1900 = "FC_1900";
        public const string FcCode1909 = "FC_1909";
        public const string FcCode1923 = "FC_1923";
        public const string FcCode1937 = "FC_1937";
        public const string FcCode1942 = "FC_1942";
        public const string FcCode1943 = "FC_1943";
        public const string FcCode1944 = "FC_1944";
        public const string FcCode1949 = "FC_1949";
        public const string FcCode1960 = "FC_1960";
        public const string FcCode1986 = "FC_1986";
        public const string FcCode1991 = "FC_1991";
        public const string FcCode1994 = "FC_1994";
        /// <summary>
        /// FcCode2006 ends at 2878500 + 4956 = 2883456, and FcCode2009 starts 100 later at 2883556.
        /// </summary>
        public const string FcCode2006 = "FC_2006";
        public const string FcCode2009 = "FC_2009";
        public const string FcCode2018 = "FC_2018";
        public const string FcCode2023 = "FC_2023";
        public const string FcCode2024 = "FC_2024";
        public const string FcCode2025 = "FC_2025";
        public const string FcCode2027 = "FC_2027";
        public const string FcCode2037 = "FC_2037";
        public const string FcCode2042 = "FC_2042";
        public const string FcCode2043 = "FC_2043";
        public const string FcCode2045 = "FC_2045";
        public const string FcCode2051 = "FC_2051";
        public const string FcCode2052 = "FC_2052";
        public const string FcCode2055 = "FC_2055";
        public const string FcCode2067 = "FC_2067";
        public const string FcCode2070 = "FC_2070";
        public const string FcCode2074 = "FC_2074";
        public const string FcCode2075 = "FC_2075";
        public const string FcCode2088 = "FC_2088";
        public const string FcCode2093 = "FC_2093";
        public const string FcCode2094 = "FC_2094";
        public const string FcCode2095 = "FC_2095";
        public const string FcCode2103 = "FC_2103";
        public const string FcCode2107 = "FC_2107";
        public const string FcCode2110 = "FC_2110";
        public const string FcCode2121 = "FC_2121";
        public const string FcCode2133 = "FC_2133";
        public const string FcCode2134 = "FC_2134";
        public const string FcCode2137 = "FC_2137";
        public const string FcCode2138 = "FC_2138";
        public const string FcCode2139 = "FC_2139";
        public const string FcCode2140 = "FC_2140";
        public const string FcCode2144 = "FC_2144";
        public const string FcCode2145 = "FC_2145";
        public const string FcCode2151 = "FC_2151";
        public const string FcCode2161 = "FC_2161";
        public const string FcCode2162 = "FC_2162";
        public const string FcCode2166 = "FC_2166";
        public const string FcCode2175 = "FC_2175";
        public const string FcCode2177 = "FC_2177";
        public const string FcCode2178 = "FC_2178";
        public const string FcCode2179 = "FC_2179";
        /// <summary>
        /// FcCode2181 through FcCode2185 are contiguous: 2932152 + 100 = 2932252, + 1052 = 2933304,
        /// + 752 = 2934056, + 412 = 2934468, ending at 2934976. FcCode2187 starts 248 later; no
        /// FcCode2186 is declared.
        /// </summary>
        public const string FcCode2181 = "FC_2181";
        public const string FcCode2182 = "FC_2182";
        public const string FcCode2183 = "FC_2183";
        public const string FcCode2184 = "FC_2184";
        public const string FcCode2185 = "FC_2185";
        public const string FcCode2187 = "FC_2187";
        public const string FcCode2188 = "FC_2188";
        public const string FcCode2190 = "FC_2190";
        public const string FcCode2191 = "FC_2191";
        public const string FcCode2192 = "FC_2192";
        public const string FcCode2193 = "FC_2193";
        public const string FcCode2194 = "FC_2194";
        public const string FcCode2196 = "FC_2196";
        public const string FcCode2201 = "FC_2201";
        public const string FcCode2202 = "FC_2202";
        public const string FcCode2203 = "FC_2203";
        public const string FcCode2205 = "FC_2205";
        public const string FcCode2206 = "FC_2206";
        public const string FcCode2208 = "FC_2208";
        public const string FcCode2213 = "FC_2213";
        public const string FcCode2217 = "FC_2217";
        /// <summary>
        /// FcCode2219, FcCode2220 and FcCode2221 all have Size 72 and sit end to end from 2942932
        /// to 2943148; the next row, FcCode2230, begins at 2943828.
        /// </summary>
        public const string FcCode2219 = "FC_2219";
        public const string FcCode2220 = "FC_2220";
        public const string FcCode2221 = "FC_2221";
        public const string FcCode2230 = "FC_2230";
        public const string FcCode2231 = "FC_2231";
        public const string FcCode2246 = "FC_2246";
        public const string FcCode2247 = "FC_2247";
        public const string FcCode2271 = "FC_2271";
        public const string FcCode2338 = "FC_2338";
        /// <summary>
        /// FcCode2484 and FcCode2554 are the other two zero-Size rows. Their Offsets, 3006736 and
        /// 3008780, are 2044 apart and both lie past the end of FcCode2338's row at 2989620 + 684 =
        /// 2990304. RegisterBlobs calls Read for each of them as for any other row.
        /// </summary>
        public const string FcCode2484 = "FC_2484";
        public const string FcCode2554 = "FC_2554";
        /// <summary>
        /// FcCode2792 through FcCode2796 are contiguous, with Sizes 272, 88, 112, 128 and 192:
        /// 3045892 + 272 = 3046164, + 88 = 3046252, + 112 = 3046364, + 128 = 3046492, ending at
        /// 3046684.
        /// </summary>
        public const string FcCode2792 = "FC_2792";
        public const string FcCode2793 = "FC_2793";
        public const string FcCode2794 = "FC_2794";
        public const string FcCode2795 = "FC_2795";
        public const string FcCode2796 = "FC_2796";
        public const string FcCode2841 = "FC_2841";
        public const string FcCode2842 = "FC_2842";
        public const string FcCode2843 = "FC_2843";
        public const string FcCode2850 = "FC_2850";
        public const string FcCode2855 = "FC_2855";
        public const string FcCode2858 = "FC_2858";
        public const string FcCode2964 = "FC_2964";
        public const string FcCode2968 = "FC_2968";
        public const string FcCode2970 = "FC_2970";
        public const string FcCode2971 = "FC_2971";
        public const string FcCode2976 = "FC_2976";
        public const string FcCode2978 = "FC_2978";
        public const string FcCode3004 = "FC_3004";
        public const string FcCode3007 = "FC_3007";
        public const string FcCode3009 = "FC_3009";
        public const string FcCode3023 = "FC_3023";
        public const string FcCode3054 = "FC_3054";
        public const string FcCode3065 = "FC_3065";
        public const string FcCode3100 = "FC_3100";
        public const string FcCode3145 = "FC_3145";
        public const string FcCode3147 = "FC_3147";
        public const string FcCode3178 = "FC_3178";
        public const string FcCode3180 = "FC_3180";
        public const string FcCode3206 = "FC_3206";
        public const string FcCode3269 = "FC_3269";
        public const string FcCode3270 = "FC_3270";
        /// <summary>
        /// FcCode3270 ends at 3177672 + 1136 = 3178808 and FcCode3464 starts at 3301292, the widest
        /// distance between neighbouring rows, 122484. FcCode3464 has Size 5256 and meets
        /// FcCode3465 exactly at 3306548.
        /// </summary>
        public const string FcCode3464 = "FC_3464";
        public const string FcCode3465 = "FC_3465";
        public const string FcCode3478 = "FC_3478";
        public const string FcCode3491 = "FC_3491";
        public const string FcCode3497 = "FC_3497";
        public const string FcCode3514 = "FC_3514";
        public const string FcCode3515 = "FC_3515";
        public const string FcCode3521 = "FC_3521";
        /// <summary>
        /// FcCode3521 ends at 3325768 + 100 = 3325868, and the next row, FcCode4007, starts at
        /// 3442908, 117040 later; no FcCode constant numbered 3522 to 4006 is declared.
        /// </summary>
        public const string FcCode4007 = "FC_4007";
        public const string FcCode4028 = "FC_4028";
        /// <summary>
        /// FcCode4031 is the last constant and the last row: Offset 3445168 and Size 276, ending at
        /// 3445444, the highest end in the table. From the first row's Offset 2097416 the rows span
        /// 3445444 - 2097416 = 1348028.
        /// </summary>
        public const string FcCode4031 = "FC_4031";

        /// <summary>
        /// Holds 438 rows, one per FcCode constant, listed by strictly rising Offset. RegisterBlobs
        /// deconstructs each tuple by position, so the element names are only labels; swapping
        /// Offset and Size in the type would still compile and hand each Size to Read as the
        /// offset. readonly stops the field being set to another array but not its elements being
        /// replaced, which only this class can do since the field is private. The initializer has
        /// filled the array before RegisterBlobs reads it. Zero Sizes, repeated keys and touching
        /// ranges are not checked anywhere here.
        /// </summary>
        private static readonly (uint Offset, uint Size, string Key)[] Blobs =
        {
            (2097416u, 448u, FcCode0000),
            (2097888u, 1496u, FcCode0005),
            (2104692u, 1396u, FcCode0032),
            (2123460u, 108u, FcCode0151),
            (2125904u, 3088u, FcCode0171),
            (2132468u, 268u, FcCode0177),
            (2132736u, 2220u, FcCode0178),
            (2135204u, 2144u, FcCode0181),
            (2142704u, 4856u, FcCode0198),
            (2149288u, 1336u, FcCode0201),
            (2151380u, 3504u, FcCode0205),
            (2155268u, 424u, FcCode0207),
            (2155692u, 1012u, FcCode0208),
            (2156892u, 2332u, FcCode0211),
            (2162472u, 288u, FcCode0218),
            (2168564u, 2908u, FcCode0237),
            (2182272u, 1656u, FcCode0271),
            (2199164u, 252u, FcCode0333),
            (2199732u, 1016u, FcCode0335),
            (2200748u, 784u, FcCode0336),
            (2201532u, 4208u, FcCode0337),
            (2207260u, 6336u, FcCode0343),
            (2214528u, 64u, FcCode0347),
            (2216504u, 28u, FcCode0360),
            (2216560u, 28u, FcCode0362),
            (2216892u, 144u, FcCode0365),
            (2217076u, 40u, FcCode0367),
            (2217340u, 28u, FcCode0370),
            (2217672u, 0u, FcCode0376),
            (2221608u, 28u, FcCode0405),
            (2221636u, 380u, FcCode0406),
            (2222016u, 92u, FcCode0407),
            (2222232u, 72u, FcCode0409),
            (2222364u, 760u, FcCode0411),
            (2223576u, 164u, FcCode0414),
            (2228128u, 368u, FcCode0424),
            (2235780u, 304u, FcCode0466),
            (2237708u, 3400u, FcCode0471),
            (2241536u, 1500u, FcCode0474),
            (2245432u, 148u, FcCode0485),
            (2245580u, 1696u, FcCode0486),
            (2247528u, 404u, FcCode0488),
            (2248296u, 164u, FcCode0491),
            (2248460u, 716u, FcCode0492),
            (2249488u, 28u, FcCode0494),
            (2253436u, 92u, FcCode0507),
            (2253528u, 540u, FcCode0508),
            (2254096u, 1960u, FcCode0510),
            (2256456u, 192u, FcCode0515),
            (2256972u, 116u, FcCode0518),
            (2264432u, 1804u, FcCode0534),
            (2266688u, 608u, FcCode0536),
            (2267488u, 3692u, FcCode0539),
            (2271864u, 1692u, FcCode0543),
            (2273556u, 2020u, FcCode0544),
            (2281452u, 584u, FcCode0558),
            (2282412u, 520u, FcCode0561),
            (2284336u, 812u, FcCode0565),
            (2285256u, 456u, FcCode0567),
            (2288316u, 1308u, FcCode0575),
            (2291188u, 960u, FcCode0581),
            (2295584u, 396u, FcCode0589),
            (2297648u, 440u, FcCode0592),
            (2298088u, 556u, FcCode0593),
            (2300988u, 540u, FcCode0598),
            (2301528u, 708u, FcCode0599),
            (2302236u, 868u, FcCode0600),
            (2307344u, 352u, FcCode0605),
            (2312608u, 1072u, FcCode0615),
            (2318540u, 680u, FcCode0627),
            (2319352u, 1164u, FcCode0629),
            (2321536u, 80u, FcCode0631),
            (2321628u, 84u, FcCode0633),
            (2321712u, 124u, FcCode0634),
            (2322052u, 68u, FcCode0638),
            (2322324u, 308u, FcCode0642),
            (2322632u, 140u, FcCode0643),
            (2323908u, 496u, FcCode0651),
            (2324404u, 92u, FcCode0652),
            (2324556u, 424u, FcCode0654),
            (2324980u, 196u, FcCode0655),
            (2325240u, 32u, FcCode0657),
            (2325272u, 84u, FcCode0658),
            (2325356u, 156u, FcCode0659),
            (2325512u, 88u, FcCode0660),
            (2325600u, 108u, FcCode0661),
            (2326236u, 320u, FcCode0667),
            (2327016u, 156u, FcCode0672),
            (2329304u, 88u, FcCode0684),
            (2332468u, 888u, FcCode0696),
            (2337616u, 1344u, FcCode0710),
            (2340736u, 1836u, FcCode0713),
            (2344784u, 424u, FcCode0722),
            (2345208u, 1520u, FcCode0723),
            (2346932u, 2328u, FcCode0725),
            (2349260u, 744u, FcCode0726),
            (2350436u, 5024u, FcCode0730),
            (2355460u, 1888u, FcCode0731),
            (2357348u, 1680u, FcCode0732),
            (2359028u, 1436u, FcCode0733),
            (2361512u, 984u, FcCode0736),
            (2365392u, 3076u, FcCode0741),
            (2368468u, 1544u, FcCode0742),
            (2371272u, 144u, FcCode0749),
            (2371416u, 1408u, FcCode0750),
            (2372824u, 180u, FcCode0751),
            (2373004u, 3348u, FcCode0752),
            (2376876u, 124u, FcCode0757),
            (2377000u, 112u, FcCode0758),
            (2377288u, 164u, FcCode0760),
            (2378628u, 108u, FcCode0771),
            (2378844u, 124u, FcCode0773),
            (2379508u, 508u, FcCode0777),
            (2380016u, 156u, FcCode0778),
            (2382640u, 80u, FcCode0785),
            (2382732u, 68u, FcCode0787),
            (2382800u, 32u, FcCode0788),
            (2382832u, 104u, FcCode0789),
            (2382968u, 44u, FcCode0791),
            (2383012u, 68u, FcCode0792),
            (2383080u, 68u, FcCode0793),
            (2383148u, 56u, FcCode0794),
            (2383204u, 28u, FcCode0795),
            (2383232u, 28u, FcCode0796),
            (2383260u, 40u, FcCode0797),
            (2383300u, 28u, FcCode0798),
            (2383328u, 48u, FcCode0799),
            (2383416u, 64u, FcCode0801),
            (2383480u, 28u, FcCode0802),
            (2383520u, 48u, FcCode0804),
            (2383608u, 28u, FcCode0806),
            (2383636u, 72u, FcCode0807),
            (2383708u, 28u, FcCode0808),
            (2383736u, 48u, FcCode0809),
            (2383784u, 56u, FcCode0810),
            (2383840u, 40u, FcCode0811),
            (2383880u, 28u, FcCode0812),
            (2383908u, 80u, FcCode0813),
            (2383988u, 28u, FcCode0814),
            (2384016u, 56u, FcCode0815),
            (2384072u, 28u, FcCode0816),
            (2384100u, 64u, FcCode0817),
            (2384244u, 48u, FcCode0820),
            (2384292u, 48u, FcCode0821),
            (2384340u, 64u, FcCode0822),
            (2384404u, 48u, FcCode0823),
            (2384452u, 12u, FcCode0824),
            (2384464u, 48u, FcCode0825),
            (2384664u, 12u, FcCode0830),
            (2384676u, 12u, FcCode0831),
            (2384688u, 40u, FcCode0832),
            (2384728u, 28u, FcCode0833),
            (2384756u, 12u, FcCode0834),
            (2384768u, 12u, FcCode0835),
            (2384780u, 12u, FcCode0836),
            (2384792u, 64u, FcCode0837),
            (2384856u, 28u, FcCode0838),
            (2384932u, 40u, FcCode0840),
            (2384972u, 40u, FcCode0841),
            (2385012u, 96u, FcCode0842),
            (2385108u, 48u, FcCode0843),
            (2385224u, 64u, FcCode0846),
            (2385288u, 120u, FcCode0847),
            (2385408u, 40u, FcCode0848),
            (2385448u, 80u, FcCode0849),
            (2385528u, 92u, FcCode0850),
            (2385632u, 12u, FcCode0852),
            (2385644u, 40u, FcCode0853),
            (2385684u, 48u, FcCode0854),
            (2385732u, 120u, FcCode0855),
            (2386816u, 108u, FcCode0865),
            (2387024u, 1072u, FcCode0867),
            (2388096u, 620u, FcCode0868),
            (2393044u, 548u, FcCode0879),
            (2394316u, 884u, FcCode0881),
            (2395468u, 1480u, FcCode0884),
            (2400364u, 1992u, FcCode0888),
            (2423964u, 1676u, FcCode0936),
            (2425640u, 2184u, FcCode0937),
            (2428988u, 1036u, FcCode0940),
            (2431072u, 304u, FcCode0943),
            (2431376u, 1192u, FcCode0944),
            (2433740u, 1532u, FcCode0950),
            (2435272u, 292u, FcCode0951),
            (2435564u, 1436u, FcCode0952),
            (2437000u, 176u, FcCode0953),
            (2437356u, 312u, FcCode0956),
            (2440796u, 264u, FcCode0962),
            (2441060u, 336u, FcCode0963),
            (2445716u, 4388u, FcCode0972),
            (2450104u, 1616u, FcCode0973),
            (2452488u, 132u, FcCode0982),
            (2452780u, 44u, FcCode0985),
            (2453592u, 1320u, FcCode0991),
            (2456268u, 100u, FcCode0997),
            (2456784u, 40u, FcCode1003),
            (2457516u, 20u, FcCode1007),
            (2458080u, 896u, FcCode1015),
            (2458984u, 168u, FcCode1017),
            (2459992u, 192u, FcCode1022),
            (2461600u, 236u, FcCode1028),
            (2462244u, 592u, FcCode1030),
            (2462836u, 852u, FcCode1031),
            (2464364u, 404u, FcCode1036),
            (2464776u, 140u, FcCode1038),
            (2464944u, 188u, FcCode1040),
            (2465884u, 40u, FcCode1046),
            (2466836u, 3304u, FcCode1053),
            (2470196u, 324u, FcCode1055),
            (2470520u, 660u, FcCode1056),
            (2474300u, 72u, FcCode1064),
            (2474372u, 64u, FcCode1065),
            (2477468u, 392u, FcCode1088),
            (2477860u, 3284u, FcCode1089),
            (2483248u, 1596u, FcCode1095),
            (2486068u, 4096u, FcCode1101),
            (2502652u, 24u, FcCode1135),
            (2502676u, 600u, FcCode1136),
            (2503844u, 192u, FcCode1141),
            (2504036u, 228u, FcCode1142),
            (2504264u, 136u, FcCode1143),
            (2510072u, 60u, FcCode1161),
            (2524168u, 48u, FcCode1191),
            (2524392u, 3544u, FcCode1197),
            (2529816u, 28u, FcCode1209),
            (2530312u, 32u, FcCode1213),
            (2530500u, 28u, FcCode1215),
            (2531672u, 688u, FcCode1221),
            (2532360u, 1620u, FcCode1222),
            (2533980u, 100u, FcCode1223),
            (2534276u, 832u, FcCode1225),
            (2535108u, 180u, FcCode1226),
            (2536016u, 232u, FcCode1231),
            (2536248u, 280u, FcCode1232),
            (2539372u, 704u, FcCode1244),
            (2541432u, 2388u, FcCode1248),
            (2544832u, 2152u, FcCode1251),
            (2551096u, 168u, FcCode1263),
            (2553288u, 1900u, FcCode1274),
            (2555188u, 596u, FcCode1275),
            (2555784u, 3496u, FcCode1276),
            (2559280u, 1864u, FcCode1277),
            (2563508u, 288u, FcCode1285),
            (2566300u, 92u, FcCode1296),
            (2566392u, 68u, FcCode1297),
            (2568624u, 328u, FcCode1301),
            (2576084u, 476u, FcCode1312),
            (2590028u, 656u, FcCode1327),
            (2591616u, 5200u, FcCode1330),
            (2599164u, 92u, FcCode1333),
            (2602064u, 1580u, FcCode1337),
            (2603644u, 1028u, FcCode1338),
            (2605852u, 1244u, FcCode1343),
            (2607556u, 1128u, FcCode1346),
            (2616132u, 3332u, FcCode1420),
            (2625184u, 304u, FcCode1427),
            (2629396u, 960u, FcCode1442),
            (2638468u, 732u, FcCode1461),
            (2653700u, 1332u, FcCode1491),
            (2657124u, 1112u, FcCode1496),
            (2658236u, 436u, FcCode1497),
            (2659320u, 320u, FcCode1500),
            (2663896u, 1124u, FcCode1511),
            (2666820u, 1712u, FcCode1518),
            (2671416u, 272u, FcCode1523),
            (2676556u, 680u, FcCode1536),
            (2677608u, 552u, FcCode1538),
            (2678160u, 564u, FcCode1539),
            (2679468u, 616u, FcCode1542),
            (2680260u, 1300u, FcCode1545),
            (2682320u, 8u, FcCode1547),
            (2704080u, 424u, FcCode1599),
            (2704504u, 696u, FcCode1600),
            (2723780u, 616u, FcCode1639),
            (2724824u, 116u, FcCode1641),
            (2725280u, 384u, FcCode1643),
            (2726192u, 636u, FcCode1647),
            (2726828u, 1316u, FcCode1648),
            (2729068u, 1136u, FcCode1653),
            (2730976u, 76u, FcCode1658),
            (2731100u, 32u, FcCode1661),
            (2731156u, 1696u, FcCode1663),
            (2749556u, 320u, FcCode1685),
            (2753204u, 2648u, FcCode1695),
            (2755852u, 224u, FcCode1696),
            (2756076u, 1216u, FcCode1697),
            (2763112u, 4344u, FcCode1767),
            (2767456u, 4340u, FcCode1768),
            (2781504u, 356u, FcCode1802),
            (2781860u, 396u, FcCode1803),
            (2783896u, 60u, FcCode1814),
            (2783988u, 188u, FcCode1816),
            (2784464u, 52u, FcCode1822),
            (2784632u, 56u, FcCode1824),
            (2787932u, 2144u, FcCode1831),
            (2790896u, 1412u, FcCode1836),
            (2793080u, 148u, FcCode1838),
            (2793308u, 4744u, FcCode1840),
            (2800436u, 176u, FcCode1849),
            (2810240u, 1004u, FcCode1859),
            (2811416u, 496u, FcCode1862),
            (2813240u, 396u, FcCode1866),
            (2813636u, 160u, FcCode1867),
            (2813796u, 9448u, FcCode1868),
            (2823968u, 2540u, FcCode1873),
            (2828276u, 1204u, FcCode1876),
            (2833740u, 1880u, FcCode1883),
            (2835620u, 5248u, FcCode1884),
            (2841804u, 496u, FcCode1889),
            (2845392u, 36u, FcCode1897),
            (2845588u, 584u, FcCode1900),
            (2847080u, 132u, FcCode1909),
            (2850196u, 180u, FcCode1923),
            (2851736u, 380u, FcCode1937),
            (2853036u, 892u, FcCode1942),
            (2853928u, 404u, FcCode1943),
            (2854332u, 256u, FcCode1944),
            (2855732u, 288u, FcCode1949),
            (2860520u, 1116u, FcCode1960),
            (2868292u, 1748u, FcCode1986),
            (2872248u, 1768u, FcCode1991),
            (2875060u, 1160u, FcCode1994),
            (2878500u, 4956u, FcCode2006),
            (2883556u, 116u, FcCode2009),
            (2884764u, 468u, FcCode2018),
            (2886480u, 844u, FcCode2023),
            (2887324u, 528u, FcCode2024),
            (2887852u, 44u, FcCode2025),
            (2887924u, 28u, FcCode2027),
            (2891548u, 56u, FcCode2037),
            (2892468u, 184u, FcCode2042),
            (2892652u, 28u, FcCode2043),
            (2892708u, 620u, FcCode2045),
            (2896004u, 76u, FcCode2051),
            (2896080u, 76u, FcCode2052),
            (2897176u, 84u, FcCode2055),
            (2899748u, 280u, FcCode2067),
            (2900308u, 108u, FcCode2070),
            (2901048u, 296u, FcCode2074),
            (2901344u, 336u, FcCode2075),
            (2906300u, 2204u, FcCode2088),
            (2909940u, 480u, FcCode2093),
            (2910420u, 752u, FcCode2094),
            (2911172u, 420u, FcCode2095),
            (2913104u, 124u, FcCode2103),
            (2913580u, 712u, FcCode2107),
            (2915156u, 216u, FcCode2110),
            (2917052u, 32u, FcCode2121),
            (2920268u, 276u, FcCode2133),
            (2920544u, 96u, FcCode2134),
            (2921212u, 136u, FcCode2137),
            (2921348u, 628u, FcCode2138),
            (2921976u, 156u, FcCode2139),
            (2922132u, 372u, FcCode2140),
            (2922948u, 60u, FcCode2144),
            (2923008u, 60u, FcCode2145),
            (2925228u, 288u, FcCode2151),
            (2927188u, 152u, FcCode2161),
            (2927340u, 144u, FcCode2162),
            (2927816u, 292u, FcCode2166),
            (2930204u, 748u, FcCode2175),
            (2931208u, 344u, FcCode2177),
            (2931552u, 256u, FcCode2178),
            (2931808u, 188u, FcCode2179),
            (2932152u, 100u, FcCode2181),
            (2932252u, 1052u, FcCode2182),
            (2933304u, 752u, FcCode2183),
            (2934056u, 412u, FcCode2184),
            (2934468u, 508u, FcCode2185),
            (2935224u, 264u, FcCode2187),
            (2935488u, 176u, FcCode2188),
            (2935868u, 488u, FcCode2190),
            (2936356u, 144u, FcCode2191),
            (2936500u, 516u, FcCode2192),
            (2937016u, 564u, FcCode2193),
            (2937580u, 400u, FcCode2194),
            (2938388u, 812u, FcCode2196),
            (2940588u, 184u, FcCode2201),
            (2940772u, 92u, FcCode2202),
            (2940864u, 88u, FcCode2203),
            (2941252u, 200u, FcCode2205),
            (2941452u, 156u, FcCode2206),
            (2941708u, 156u, FcCode2208),
            (2942160u, 132u, FcCode2213),
            (2942680u, 84u, FcCode2217),
            (2942932u, 72u, FcCode2219),
            (2943004u, 72u, FcCode2220),
            (2943076u, 72u, FcCode2221),
            (2943828u, 728u, FcCode2230),
            (2944556u, 436u, FcCode2231),
            (2950180u, 696u, FcCode2246),
            (2950876u, 456u, FcCode2247),
            (2961020u, 1052u, FcCode2271),
            (2989620u, 684u, FcCode2338),
            (3006736u, 0u, FcCode2484),
            (3008780u, 0u, FcCode2554),
            (3045892u, 272u, FcCode2792),
            (3046164u, 88u, FcCode2793),
            (3046252u, 112u, FcCode2794),
            (3046364u, 128u, FcCode2795),
            (3046492u, 192u, FcCode2796),
            (3065188u, 404u, FcCode2841),
            (3065592u, 144u, FcCode2842),
            (3065736u, 52u, FcCode2843),
            (3066572u, 48u, FcCode2850),
            (3066960u, 56u, FcCode2855),
            (3067196u, 84u, FcCode2858),
            (3094396u, 164u, FcCode2964),
            (3094768u, 100u, FcCode2968),
            (3094956u, 192u, FcCode2970),
            (3095148u, 60u, FcCode2971),
            (3095596u, 88u, FcCode2976),
            (3095760u, 88u, FcCode2978),
            (3100140u, 104u, FcCode3004),
            (3100420u, 52u, FcCode3007),
            (3100564u, 196u, FcCode3009),
            (3101920u, 112u, FcCode3023),
            (3109276u, 200u, FcCode3054),
            (3111784u, 228u, FcCode3065),
            (3121600u, 3900u, FcCode3100),
            (3134740u, 260u, FcCode3145),
            (3135528u, 1240u, FcCode3147),
            (3144340u, 216u, FcCode3178),
            (3144876u, 88u, FcCode3180),
            (3147056u, 60u, FcCode3206),
            (3175060u, 2612u, FcCode3269),
            (3177672u, 1136u, FcCode3270),
            (3301292u, 5256u, FcCode3464),
            (3306548u, 408u, FcCode3465),
            (3308048u, 772u, FcCode3478),
            (3310644u, 60u, FcCode3491),
            (3311444u, 1252u, FcCode3497),
            (3322988u, 540u, FcCode3514),
            (3323528u, 368u, FcCode3515),
            (3325768u, 100u, FcCode3521),
            (3442908u, 192u, FcCode4007),
            (3444400u, 144u, FcCode4028),
            (3445168u, 276u, FcCode4031),
        };

        /// <summary>
        /// image goes unchanged to every Read call and is not checked here, so a null image reaches
        /// Read on the first row. Read takes its arguments as offset, size, image, key, unlike the
        /// tuple order Offset, Size, Key; both uint arguments sit side by side, so swapping them
        /// would compile. Any value Read returns is discarded. With the table as written, one call
        /// makes 438 Read calls, the first with (2097416, 448, image, "FC_0000") and the last with
        /// (3445168, 276, image, "FC_4031").
        /// </summary>
        public static void RegisterBlobs(ImageBase image)
        {
            // The foreach walks the array from index 0 upward and finishes each Read call before
            // the next, so rows go to Read in rising Offset order. If Read throws, the exception
            // leaves RegisterBlobs at once and later rows are not reached; this method does not
            // undo earlier calls, so a caller that retries starts again from the first row.
            foreach (var (offset, size, key) in Blobs)
                ResourceTable.Read(offset, size, image, key);
        }
    }
}
