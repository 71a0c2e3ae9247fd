/*
 * Supplies Entity Framework with ready-made mapping views, so it does not have to build them the
 * first time the model is used. The constructor records five things: which conceptual and store
 * containers the views belong to, two hashes that Entity Framework checks the views against, and
 * how many views exist. Entity Framework then calls GetViewAt once for each index from 0 to
 * ViewCount - 1, and that method only dispatches by index to one GetView method per index. Each
 * GetView method returns a pair: a store entity set name, and an Entity SQL query that rebuilds
 * that table's rows from the matching conceptual entity set.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;

    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// The base container reads these five values after construction, so all of them must be
        /// set here, and nothing in this class changes them later. Because the class is sealed and
        /// partial, Entity Framework learns everything about it from these properties and from
        /// GetViewAt. The container names and hashes must describe the same model that the view
        /// queries were produced from.
        /// </summary>
        public ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856()
        {
           	// Must equal the conceptual container name in the model. Every view query refers to
           	// its source sets with this prefix, as in MileLioEntities.AdelantoSueldoSet and
           	// MileLioEntities.AreaSet. Renaming the container in the model without producing the
           	// views again breaks both this match and the queries themselves.
           	this.EdmEntityContainerName = @"MileLioEntities";
           	// Must equal the store container name. It is also the prefix of every view key, for
           	// example MileLioModelStoreContainer.Adelanto_Sueldo and
           	// MileLioModelStoreContainer.Area, which is how each query is tied to exactly one
           	// table-side entity set.
           	this.StoreEntityContainerName = @"MileLioModelStoreContainer";
           	// Entity Framework computes a hash of the mapping it has loaded and compares it with
           	// this value before using any view. If the model or the mapping has changed since the
           	// views were produced, the comparison fails and loading stops with an error instead of
           	// running queries written for a different mapping. Treat the string as opaque: it is
           	// only compared, never parsed.
           	this.HashOverMappingClosure = "b2a130cd3dccbca113dcff3ffcb499fc679b02c7218cc625e0d18189993e135b";
           	// A hash over the text of all view queries taken together. Editing any query string by
           	// hand, even its whitespace, makes this value disagree with the views and causes the
           	// same load-time failure as a mapping mismatch. Any change to a view therefore needs
           	// the hashes produced again along with it.
           	this.HashOverAllExtentViews = "94a183e29cee4ca5e05daaee5dde585f1e55844e5f310b8c30657d33dc92fe3c";
           	// Entity Framework asks for views by index from 0 through ViewCount - 1, so 519 here
           	// means indexes 0 to 518. That is exactly the range GetViewAt matches before its final
           	// throw. Raising the count without adding a branch makes index 519 reach the throw,
           	// and lowering it means the highest-numbered views are never requested.
           	this.ViewCount = 519;
        }
        
        /// <summary>
        /// Maps an index to its view by comparing it with each constant in turn, from top to
        /// bottom, with no table or switch. A request for index 518 therefore makes 519 comparisons
        /// before it returns. The result depends only on the index and no state is read or written,
        /// so repeated calls with the same index yield the same key and query text.
        /// </summary>
        protected override System.Collections.Generic.KeyValuePair<string, string> GetViewAt(int index)
        {
           	// Index 0 selects the Adelanto_Sueldo table view built in GetView0. Each branch
           	// returns at once, so at most one GetView method runs per call, and later tests are
           	// skipped as soon as one matches.
           	if (index == 0) {
            	// In the returned pair, Key names the store extent as container.set and Value
            	// holds the Entity SQL text. The caller reads them in that order, so a new view
            	// must keep the name first and the query second.
            	return GetView0();
           	}
           	// Index 1 selects the Area table view from GetView1. The constants tested never
           	// overlap, so the order of the branches affects only how many comparisons run, never
           	// which view comes back.
           	if (index == 1) {
            	return GetView1();
           	}
           	// From here to the end, index n calls the GetView method whose numeric suffix is also
           	// n, with no gaps and no repeats. That one-to-one numbering is what lets ViewCount
           	// alone describe the valid range. Adding a view means adding one branch with the next
           	// free index and raising ViewCount by one.
           	if (index == 2) {
            	// Each call creates a new KeyValuePair, which is a struct and is returned by
            	// value. The query text inside it is a string literal, so every call hands back
            	// the same interned string instance rather than building the query again.
            	return GetView2();
           	}
           	if (index == 3) {
            	return GetView3();
           	}
           	if (index == 4) {
            	return GetView4();
           	}
           	if (index == 5) {
            	return GetView5();
           	}
           	if (index == 6) {
            	return GetView6();
           	}
           	if (index == 7) {
            	return GetView7();
           	}
           	if (index == 8) {
            	return GetView8();
           	}
           	if (index == 9) {
            	return GetView9();
           	}
           	if (index == 10) {
            	return GetView10();
           	}
           	if (index == 11) {
            	return GetView11();
           	}
           	if (index == 12) {
            	return GetView12();
           	}
           	if (index == 13) {
            	return GetView13();
           	}
           	if (index == 14) {
            	return GetView14();
           	}
           	if (index == 15) {
            	return GetView15();
           	}
           	if (index == 16) {
            	return GetView16();
           	}
           	if (index == 17) {
            	return GetView17();
           	}
           	if (index == 18) {
            	return GetView18();
           	}
           	if (index == 19) {
            	return GetView19();
           	}
           	if (index == 20) {
            	return GetView20();
           	}
           	if (index == 21) {
            	return GetView21();
           	}
           	if (index == 22) {
            	return GetView22();
           	}
           	if (index == 23) {
            	return GetView23();
           	}
           	if (index == 24) {
            	return GetView24();
           	}
           	if (index == 25) {
            	return GetView25();
           	}
           	if (index == 26) {
            	return GetView26();
           	}
           	if (index == 27) {
            	return GetView27();
           	}
           	if (index == 28) {
            	return GetView28();
           	}
           	if (index == 29) {
            	return GetView29();
           	}
           	if (index == 30) {
            	return GetView30();
           	}
           	if (index == 31) {
            	return GetView31();
           	}
           	if (index == 32) {
            	return GetView32();
           	}
           	if (index == 33) {
            	return GetView33();
           	}
           	if (index == 34) {
            	return GetView34();
           	}
           	if (index == 35) {
            	return GetView35();
           	}
           	if (index == 36) {
            	return GetView36();
           	}
           	if (index == 37) {
            	return GetView37();
           	}
           	if (index == 38) {
            	return GetView38();
           	}
           	if (index == 39) {
            	return GetView39();
           	}
           	if (index == 40) {
            	return GetView40();
           	}
           	if (index == 41) {
            	return GetView41();
           	}
           	if (index == 42) {
            	return GetView42();
           	}
           	if (index == 43) {
            	return GetView43();
           	}
           	if (index == 44) {
            	return GetView44();
           	}
           	if (index == 45) {
            	return GetView45();
           	}
           	if (index == 46) {
            	return GetView46();
           	}
           	if (index == 47) {
            	return GetView47();
           	}
           	if (index == 48) {
            	return GetView48();
           	}
           	if (index == 49) {
            	return GetView49();
           	}
           	if (index == 50) {
            	return GetView50();
           	}
           	if (index == 51) {
            	return GetView51();
           	}
           	if (index == 52) {
            	return GetView52();
           	}
           	if (index == 53) {
            	return GetView53();
           	}
           	if (index == 54) {
            	return GetView54();
           	}
           	if (index == 55) {
            	return GetView55();
           	}
           	if (index == 56) {
            	return GetView56();
           	}
           	if (index == 57) {
            	return GetView57();
           	}
           	if (index == 58) {
            	return GetView58();
           	}
           	if (index == 59) {
            	return GetView59();
           	}
           	if (index == 60) {
            	return GetView60();
           	}
           	if (index == 61) {
            	return GetView61();
           	}
           	if (index == 62) {
            	return GetView62();
           	}
           	if (index == 63) {
            	return GetView63();
           	}
           	if (index == 64) {
            	return GetView64();
           	}
           	if (index == 65) {
            	return GetView65();
           	}
           	if (index == 66) {
            	return GetView66();
           	}
           	if (index == 67) {
            	return GetView67();
           	}
           	if (index == 68) {
            	return GetView68();
           	}
           	if (index == 69) {
            	return GetView69();
           	}
           	if (index == 70) {
            	return GetView70();
           	}
           	if (index == 71) {
            	return GetView71();
           	}
           	if (index == 72) {
            	return GetView72();
           	}
           	if (index == 73) {
            	return GetView73();
           	}
           	if (index == 74) {
            	return GetView74();
           	}
           	if (index == 75) {
            	return GetView75();
           	}
           	if (index == 76) {
            	return GetView76();
           	}
           	if (index == 77) {
            	return GetView77();
           	}
           	if (index == 78) {
            	return GetView78();
           	}
           	if (index == 79) {
            	return GetView79();
           	}
           	if (index == 80) {
            	return GetView80();
           	}
           	if (index == 81) {
            	return GetView81();
           	}
           	if (index == 82) {
            	return GetView82();
           	}
           	if (index == 83) {
            	return GetView83();
           	}
           	if (index == 84) {
            	return GetView84();
           	}
           	if (index == 85) {
            	return GetView85();
           	}
           	if (index == 86) {
            	return GetView86();
           	}
           	if (index == 87) {
            	return GetView87();
           	}
           	if (index == 88) {
            	return GetView88();
           	}
           	if (index == 89) {
            	return GetView89();
           	}
           	if (index == 90) {
            	return GetView90();
           	}
           	if (index == 91) {
            	return GetView91();
           	}
           	if (index == 92) {
            	return GetView92();
           	}
           	if (index == 93) {
            	return GetView93();
           	}
           	if (index == 94) {
            	return GetView94();
           	}
           	if (index == 95) {
            	return GetView95();
           	}
           	if (index == 96) {
            	return GetView96();
           	}
           	if (index == 97) {
            	return GetView97();
           	}
           	if (index == 98) {
            	return GetView98();
           	}
           	if (index == 99) {
            	return GetView99();
           	}
           	if (index == 100) {
            	return GetView100();
           	}
           	if (index == 101) {
            	return GetView101();
           	}
           	if (index == 102) {
            	return GetView102();
           	}
           	if (index == 103) {
            	return GetView103();
           	}
           	if (index == 104) {
            	return GetView104();
           	}
           	if (index == 105) {
            	return GetView105();
           	}
           	if (index == 106) {
            	return GetView106();
           	}
           	if (index == 107) {
            	return GetView107();
           	}
           	if (index == 108) {
            	return GetView108();
           	}
           	if (index == 109) {
            	return GetView109();
           	}
           	if (index == 110) {
            	return GetView110();
           	}
           	if (index == 111) {
            	return GetView111();
           	}
           	if (index == 112) {
            	return GetView112();
           	}
           	if (index == 113) {
            	return GetView113();
           	}
           	if (index == 114) {
            	return GetView114();
           	}
           	if (index == 115) {
            	return GetView115();
           	}
           	if (index == 116) {
            	return GetView116();
           	}
           	if (index == 117) {
            	return GetView117();
           	}
           	if (index == 118) {
            	return GetView118();
           	}
           	if (index == 119) {
            	return GetView119();
           	}
           	if (index == 120) {
            	return GetView120();
           	}
           	if (index == 121) {
            	return GetView121();
           	}
           	if (index == 122) {
            	return GetView122();
           	}
           	if (index == 123) {
            	return GetView123();
           	}
           	if (index == 124) {
            	return GetView124();
           	}
           	if (index == 125) {
            	return GetView125();
           	}
           	if (index == 126) {
            	return GetView126();
           	}
           	if (index == 127) {
            	return GetView127();
           	}
           	if (index == 128) {
            	return GetView128();
           	}
           	if (index == 129) {
            	return GetView129();
           	}
           	if (index == 130) {
            	return GetView130();
           	}
           	if (index == 131) {
            	return GetView131();
           	}
           	if (index == 132) {
            	return GetView132();
           	}
           	if (index == 133) {
            	return GetView133();
           	}
           	if (index == 134) {
            	return GetView134();
           	}
           	if (index == 135) {
            	return GetView135();
           	}
           	if (index == 136) {
            	return GetView136();
           	}
           	if (index == 137) {
            	return GetView137();
           	}
           	if (index == 138) {
            	return GetView138();
           	}
           	if (index == 139) {
            	return GetView139();
           	}
           	if (index == 140) {
            	return GetView140();
           	}
           	if (index == 141) {
            	return GetView141();
           	}
           	if (index == 142) {
            	return GetView142();
           	}
           	if (index == 143) {
            	return GetView143();
           	}
           	if (index == 144) {
            	return GetView144();
           	}
           	if (index == 145) {
            	return GetView145();
           	}
           	if (index == 146) {
            	return GetView146();
           	}
           	if (index == 147) {
            	return GetView147();
           	}
           	if (index == 148) {
            	return GetView148();
           	}
           	if (index == 149) {
            	return GetView149();
           	}
           	if (index == 150) {
            	return GetView150();
           	}
           	if (index == 151) {
            	return GetView151();
           	}
           	if (index == 152) {
            	return GetView152();
           	}
           	if (index == 153) {
            	return GetView153();
           	}
           	if (index == 154) {
            	return GetView154();
           	}
           	if (index == 155) {
            	return GetView155();
           	}
           	if (index == 156) {
            	return GetView156();
           	}
           	if (index == 157) {
            	return GetView157();
           	}
           	if (index == 158) {
            	return GetView158();
           	}
           	if (index == 159) {
            	return GetView159();
           	}
           	if (index == 160) {
            	return GetView160();
           	}
           	if (index == 161) {
            	return GetView161();
           	}
           	if (index == 162) {
            	return GetView162();
           	}
           	if (index == 163) {
            	return GetView163();
           	}
           	if (index == 164) {
            	return GetView164();
           	}
           	if (index == 165) {
            	return GetView165();
           	}
           	if (index == 166) {
            	return GetView166();
           	}
           	if (index == 167) {
            	return GetView167();
           	}
           	if (index == 168) {
            	return GetView168();
           	}
           	if (index == 169) {
            	return GetView169();
           	}
           	if (index == 170) {
            	return GetView170();
           	}
           	if (index == 171) {
            	return GetView171();
           	}
           	if (index == 172) {
            	return GetView172();
           	}
           	if (index == 173) {
            	return GetView173();
           	}
           	if (index == 174) {
            	return GetView174();
           	}
           	if (index == 175) {
            	return GetView175();
           	}
           	if (index == 176) {
            	return GetView176();
           	}
           	if (index == 177) {
            	return GetView177();
           	}
           	if (index == 178) {
            	return GetView178();
           	}
           	if (index == 179) {
            	return GetView179();
           	}
           	if (index == 180) {
            	return GetView180();
           	}
           	if (index == 181) {
            	return GetView181();
           	}
           	if (index == 182) {
            	return GetView182();
           	}
           	if (index == 183) {
            	return GetView183();
           	}
           	if (index == 184) {
            	return GetView184();
           	}
           	if (index == 185) {
            	return GetView185();
           	}
           	if (index == 186) {
            	return GetView186();
           	}
           	if (index == 187) {
            	return GetView187();
           	}
           	if (index == 188) {
            	return GetView188();
           	}
           	if (index == 189) {
            	return GetView189();
           	}
           	if (index == 190) {
            	return GetView190();
           	}
           	if (index == 191) {
            	return GetView191();
           	}
           	if (index == 192) {
            	return GetView192();
           	}
           	if (index == 193) {
            	return GetView193();
           	}
           	if (index == 194) {
            	return GetView194();
           	}
           	if (index == 195) {
            	return GetView195();
           	}
           	if (index == 196) {
            	return GetView196();
           	}
           	if (index == 197) {
            	return GetView197();
           	}
           	if (index == 198) {
            	return GetView198();
           	}
           	if (index == 199) {
            	return GetView199();
           	}
           	if (index == 200) {
            	return GetView200();
           	}
           	if (index == 201) {
            	return GetView201();
           	}
           	if (index == 202) {
            	return GetView202();
           	}
           	if (index == 203) {
            	return GetView203();
           	}
           	if (index == 204) {
            	return GetView204();
           	}
           	if (index == 205) {
            	return GetView205();
           	}
           	if (index == 206) {
            	return GetView206();
           	}
           	if (index == 207) {
            	return GetView207();
           	}
           	if (index == 208) {
            	return GetView208();
           	}
           	if (index == 209) {
            	return GetView209();
           	}
           	if (index == 210) {
            	return GetView210();
           	}
           	if (index == 211) {
            	return GetView211();
           	}
           	if (index == 212) {
            	return GetView212();
           	}
           	if (index == 213) {
            	return GetView213();
           	}
           	if (index == 214) {
            	return GetView214();
           	}
           	if (index == 215) {
            	return GetView215();
           	}
           	if (index == 216) {
            	return GetView216();
           	}
           	if (index == 217) {
            	return GetView217();
           	}
           	if (index == 218) {
            	return GetView218();
           	}
           	if (index == 219) {
            	return GetView219();
           	}
           	if (index == 220) {
            	return GetView220();
           	}
           	if (index == 221) {
            	return GetView221();
           	}
           	if (index == 222) {
            	return GetView222();
           	}
           	if (index == 223) {
            	return GetView223();
           	}
           	if (index == 224) {
            	return GetView224();
           	}
           	if (index == 225) {
            	return GetView225();
           	}
           	if (index == 226) {
            	return GetView226();
           	}
           	if (index == 227) {
            	return GetView227();
           	}
           	if (index == 228) {
            	return GetView228();
           	}
           	if (index == 229) {
            	return GetView229();
           	}
           	if (index == 230) {
            	return GetView230();
           	}
           	if (index == 231) {
            	return GetView231();
           	}
           	if (index == 232) {
            	return GetView232();
           	}
           	if (index == 233) {
            	return GetView233();
           	}
           	if (index == 234) {
            	return GetView234();
           	}
           	if (index == 235) {
            	return GetView235();
           	}
           	if (index == 236) {
            	return GetView236();
           	}
           	if (index == 237) {
            	return GetView237();
           	}
           	if (index == 238) {
            	return GetView238();
           	}
           	if (index == 239) {
            	return GetView239();
           	}
           	if (index == 240) {
            	return GetView240();
           	}
           	if (index == 241) {
            	return GetView241();
           	}
           	if (index == 242) {
            	return GetView242();
           	}
           	if (index == 243) {
            	return GetView243();
           	}
           	if (index == 244) {
            	return GetView244();
           	}
           	if (index == 245) {
            	return GetView245();
           	}
           	if (index == 246) {
            	return GetView246();
           	}
           	if (index == 247) {
            	return GetView247();
           	}
           	if (index == 248) {
            	return GetView248();
           	}
           	if (index == 249) {
            	return GetView249();
           	}
           	// Worked example from the middle of the range: index 250 fails the 250 tests above
           	// this one, matches here, and returns whatever GetView250 builds. Apart from the
           	// number of comparisons made first, the caller cannot tell it from an early index.
           	if (index == 250) {
            	return GetView250();
           	}
           	if (index == 251) {
            	return GetView251();
           	}
           	if (index == 252) {
            	return GetView252();
           	}
           	if (index == 253) {
            	return GetView253();
           	}
           	if (index == 254) {
            	return GetView254();
           	}
           	if (index == 255) {
            	return GetView255();
           	}
           	if (index == 256) {
            	return GetView256();
           	}
           	if (index == 257) {
            	return GetView257();
           	}
           	if (index == 258) {
            	return GetView258();
           	}
           	if (index == 259) {
            	return GetView259();
           	}
           	if (index == 260) {
            	return GetView260();
           	}
           	if (index == 261) {
            	return GetView261();
           	}
           	if (index == 262) {
            	return GetView262();
           	}
           	if (index == 263) {
            	return GetView263();
           	}
           	if (index == 264) {
            	return GetView264();
           	}
           	if (index == 265) {
            	return GetView265();
           	}
           	if (index == 266) {
            	return GetView266();
           	}
           	if (index == 267) {
            	return GetView267();
           	}
           	if (index == 268) {
            	return GetView268();
           	}
           	if (index == 269) {
            	return GetView269();
           	}
           	if (index == 270) {
            	return GetView270();
           	}
           	if (index == 271) {
            	return GetView271();
           	}
           	if (index == 272) {
            	return GetView272();
           	}
           	if (index == 273) {
            	return GetView273();
           	}
           	if (index == 274) {
            	return GetView274();
           	}
           	if (index == 275) {
            	return GetView275();
           	}
           	if (index == 276) {
            	return GetView276();
           	}
           	if (index == 277) {
            	return GetView277();
           	}
           	if (index == 278) {
            	return GetView278();
           	}
           	if (index == 279) {
            	return GetView279();
           	}
           	if (index == 280) {
            	return GetView280();
           	}
           	if (index == 281) {
            	return GetView281();
           	}
           	if (index == 282) {
            	return GetView282();
           	}
           	if (index == 283) {
            	return GetView283();
           	}
           	if (index == 284) {
            	return GetView284();
           	}
           	if (index == 285) {
            	return GetView285();
           	}
           	if (index == 286) {
            	return GetView286();
           	}
           	if (index == 287) {
            	return GetView287();
           	}
           	if (index == 288) {
            	return GetView288();
           	}
           	if (index == 289) {
            	return GetView289();
           	}
           	if (index == 290) {
            	return GetView290();
           	}
           	if (index == 291) {
            	return GetView291();
           	}
           	if (index == 292) {
            	return GetView292();
           	}
           	if (index == 293) {
            	return GetView293();
           	}
           	if (index == 294) {
            	return GetView294();
           	}
           	if (index == 295) {
            	return GetView295();
           	}
           	if (index == 296) {
            	return GetView296();
           	}
           	if (index == 297) {
            	return GetView297();
           	}
           	if (index == 298) {
            	return GetView298();
           	}
           	if (index == 299) {
            	return GetView299();
           	}
           	if (index == 300) {
            	return GetView300();
           	}
           	if (index == 301) {
            	return GetView301();
           	}
           	if (index == 302) {
            	return GetView302();
           	}
           	if (index == 303) {
            	return GetView303();
           	}
           	if (index == 304) {
            	return GetView304();
           	}
           	if (index == 305) {
            	return GetView305();
           	}
           	if (index == 306) {
            	return GetView306();
           	}
           	if (index == 307) {
            	return GetView307();
           	}
           	if (index == 308) {
            	return GetView308();
           	}
           	if (index == 309) {
            	return GetView309();
           	}
           	if (index == 310) {
            	return GetView310();
           	}
           	if (index == 311) {
            	return GetView311();
           	}
           	if (index == 312) {
            	return GetView312();
           	}
           	if (index == 313) {
            	return GetView313();
           	}
           	if (index == 314) {
            	return GetView314();
           	}
           	if (index == 315) {
            	return GetView315();
           	}
           	if (index == 316) {
            	return GetView316();
           	}
           	if (index == 317) {
            	return GetView317();
           	}
           	if (index == 318) {
            	return GetView318();
           	}
           	if (index == 319) {
            	return GetView319();
           	}
           	if (index == 320) {
            	return GetView320();
           	}
           	if (index == 321) {
            	return GetView321();
           	}
           	if (index == 322) {
            	return GetView322();
           	}
           	if (index == 323) {
            	return GetView323();
           	}
           	if (index == 324) {
            	return GetView324();
           	}
           	if (index == 325) {
            	return GetView325();
           	}
           	// Removing a branch from the middle of the chain, for example this one for index 326,
           	// would leave a gap. Index 326 would then fall through to the throw even though it is
           	// below ViewCount, and Entity Framework's request for it would fail.
           	if (index == 326) {
            	return GetView326();
           	}
           	if (index == 327) {
            	return GetView327();
           	}
           	if (index == 328) {
            	return GetView328();
           	}
           	if (index == 329) {
            	return GetView329();
           	}
           	if (index == 330) {
            	return GetView330();
           	}
           	if (index == 331) {
            	return GetView331();
           	}
           	if (index == 332) {
            	return GetView332();
           	}
           	if (index == 333) {
            	return GetView333();
           	}
           	if (index == 334) {
            	return GetView334();
           	}
           	if (index == 335) {
            	return GetView335();
           	}
           	if (index == 336) {
            	return GetView336();
           	}
           	if (index == 337) {
            	return GetView337();
           	}
           	if (index == 338) {
            	return GetView338();
           	}
           	if (index == 339) {
            	return GetView339();
           	}
           	if (index == 340) {
            	return GetView340();
           	}
           	if (index == 341) {
            	return GetView341();
           	}
           	if (index == 342) {
            	return GetView342();
           	}
           	if (index == 343) {
            	return GetView343();
           	}
           	if (index == 344) {
            	return GetView344();
           	}
           	if (index == 345) {
            	return GetView345();
           	}
           	if (index == 346) {
            	return GetView346();
           	}
           	if (index == 347) {
            	return GetView347();
           	}
           	if (index == 348) {
            	return GetView348();
           	}
           	if (index == 349) {
            	return GetView349();
           	}
           	if (index == 350) {
            	return GetView350();
           	}
           	if (index == 351) {
            	return GetView351();
           	}
           	if (index == 352) {
            	return GetView352();
           	}
           	if (index == 353) {
            	return GetView353();
           	}
           	if (index == 354) {
            	return GetView354();
           	}
           	if (index == 355) {
            	return GetView355();
           	}
           	if (index == 356) {
            	return GetView356();
           	}
           	if (index == 357) {
            	return GetView357();
           	}
           	if (index == 358) {
            	return GetView358();
           	}
           	if (index == 359) {
            	return GetView359();
           	}
           	if (index == 360) {
            	return GetView360();
           	}
           	if (index == 361) {
            	return GetView361();
           	}
           	if (index == 362) {
            	return GetView362();
           	}
           	if (index == 363) {
            	return GetView363();
           	}
           	if (index == 364) {
            	return GetView364();
           	}
           	if (index == 365) {
            	return GetView365();
           	}
           	if (index == 366) {
            	return GetView366();
           	}
           	if (index == 367) {
            	return GetView367();
           	}
           	if (index == 368) {
            	return GetView368();
           	}
           	if (index == 369) {
            	return GetView369();
           	}
           	if (index == 370) {
            	return GetView370();
           	}
           	if (index == 371) {
            	return GetView371();
           	}
           	if (index == 372) {
            	return GetView372();
           	}
           	if (index == 373) {
            	return GetView373();
           	}
           	if (index == 374) {
            	return GetView374();
           	}
           	if (index == 375) {
            	return GetView375();
           	}
           	if (index == 376) {
            	return GetView376();
           	}
           	if (index == 377) {
            	return GetView377();
           	}
           	if (index == 378) {
            	return GetView378();
           	}
           	if (index == 379) {
            	return GetView379();
           	}
           	if (index == 380) {
            	return GetView380();
           	}
           	if (index == 381) {
            	return GetView381();
           	}
           	if (index == 382) {
            	return GetView382();
           	}
           	if (index == 383) {
            	return GetView383();
           	}
           	if (index == 384) {
            	return GetView384();
           	}
           	if (index == 385) {
            	return GetView385();
           	}
           	if (index == 386) {
            	return GetView386();
           	}
           	if (index == 387) {
            	return GetView387();
           	}
           	if (index == 388) {
            	return GetView388();
           	}
           	if (index == 389) {
            	return GetView389();
           	}
           	if (index == 390) {
            	return GetView390();
           	}
           	if (index == 391) {
            	return GetView391();
           	}
           	if (index == 392) {
            	return GetView392();
           	}
           	if (index == 393) {
            	return GetView393();
           	}
           	if (index == 394) {
            	return GetView394();
           	}
           	if (index == 395) {
            	return GetView395();
           	}
           	if (index == 396) {
            	return GetView396();
           	}
           	if (index == 397) {
            	return GetView397();
           	}
           	if (index == 398) {
            	return GetView398();
           	}
           	if (index == 399) {
            	return GetView399();
           	}
           	if (index == 400) {
            	return GetView400();
           	}
           	if (index == 401) {
            	return GetView401();
           	}
           	if (index == 402) {
            	return GetView402();
           	}
           	if (index == 403) {
            	return GetView403();
           	}
           	if (index == 404) {
            	return GetView404();
           	}
           	if (index == 405) {
            	return GetView405();
           	}
           	if (index == 406) {
            	return GetView406();
           	}
           	if (index == 407) {
            	return GetView407();
           	}
           	if (index == 408) {
            	return GetView408();
           	}
           	if (index == 409) {
            	return GetView409();
           	}
           	if (index == 410) {
            	return GetView410();
           	}
           	if (index == 411) {
            	return GetView411();
           	}
           	if (index == 412) {
            	return GetView412();
           	}
           	if (index == 413) {
            	return GetView413();
           	}
           	if (index == 414) {
            	return GetView414();
           	}
           	if (index == 415) {
            	return GetView415();
           	}
           	if (index == 416) {
            	return GetView416();
           	}
           	if (index == 417) {
            	return GetView417();
           	}
           	if (index == 418) {
            	return GetView418();
           	}
           	if (index == 419) {
            	return GetView419();
           	}
           	if (index == 420) {
            	return GetView420();
           	}
           	if (index == 421) {
            	return GetView421();
           	}
           	if (index == 422) {
            	return GetView422();
           	}
           	if (index == 423) {
            	return GetView423();
           	}
           	if (index == 424) {
            	return GetView424();
           	}
           	if (index == 425) {
            	return GetView425();
           	}
           	if (index == 426) {
            	return GetView426();
           	}
           	if (index == 427) {
            	return GetView427();
           	}
           	if (index == 428) {
            	return GetView428();
           	}
           	if (index == 429) {
            	return GetView429();
           	}
           	if (index == 430) {
            	return GetView430();
           	}
           	if (index == 431) {
            	return GetView431();
           	}
           	if (index == 432) {
            	return GetView432();
           	}
           	if (index == 433) {
            	return GetView433();
           	}
           	if (index == 434) {
            	return GetView434();
           	}
           	if (index == 435) {
            	return GetView435();
           	}
           	if (index == 436) {
            	return GetView436();
           	}
           	if (index == 437) {
            	return GetView437();
           	}
           	if (index == 438) {
            	return GetView438();
           	}
           	if (index == 439) {
            	return GetView439();
           	}
           	if (index == 440) {
            	return GetView440();
           	}
           	if (index == 441) {
            	return GetView441();
           	}
           	if (index == 442) {
            	return GetView442();
           	}
           	if (index == 443) {
            	return GetView443();
           	}
           	if (index == 444) {
            	return GetView444();
           	}
           	if (index == 445) {
            	return GetView445();
           	}
           	if (index == 446) {
            	return GetView446();
           	}
           	if (index == 447) {
            	return GetView447();
           	}
           	if (index == 448) {
            	return GetView448();
           	}
           	if (index == 449) {
            	return GetView449();
           	}
           	if (index == 450) {
            	return GetView450();
           	}
           	if (index == 451) {
            	return GetView451();
           	}
           	if (index == 452) {
            	return GetView452();
           	}
           	if (index == 453) {
            	return GetView453();
           	}
           	if (index == 454) {
            	return GetView454();
           	}
           	if (index == 455) {
            	return GetView455();
           	}
           	if (index == 456) {
            	return GetView456();
           	}
           	if (index == 457) {
            	return GetView457();
           	}
           	if (index == 458) {
            	return GetView458();
           	}
           	if (index == 459) {
            	return GetView459();
           	}
           	if (index == 460) {
            	return GetView460();
           	}
           	if (index == 461) {
            	return GetView461();
           	}
           	if (index == 462) {
            	return GetView462();
           	}
           	if (index == 463) {
            	return GetView463();
           	}
           	if (index == 464) {
            	return GetView464();
           	}
           	if (index == 465) {
            	return GetView465();
           	}
           	if (index == 466) {
            	return GetView466();
           	}
           	if (index == 467) {
            	return GetView467();
           	}
           	if (index == 468) {
            	return GetView468();
           	}
           	if (index == 469) {
            	return GetView469();
           	}
           	if (index == 470) {
            	return GetView470();
           	}
           	if (index == 471) {
            	return GetView471();
           	}
           	if (index == 472) {
            	return GetView472();
           	}
           	if (index == 473) {
            	return GetView473();
           	}
           	if (index == 474) {
            	return GetView474();
           	}
           	if (index == 475) {
            	return GetView475();
           	}
           	if (index == 476) {
            	return GetView476();
           	}
           	if (index == 477) {
            	return GetView477();
           	}
           	if (index == 478) {
            	return GetView478();
           	}
           	if (index == 479) {
            	return GetView479();
           	}
           	if (index == 480) {
            	return GetView480();
           	}
           	if (index == 481) {
            	return GetView481();
           	}
           	if (index == 482) {
            	return GetView482();
           	}
           	if (index == 483) {
            	return GetView483();
           	}
           	if (index == 484) {
            	return GetView484();
           	}
           	if (index == 485) {
            	return GetView485();
           	}
           	if (index == 486) {
            	return GetView486();
           	}
           	if (index == 487) {
            	return GetView487();
           	}
           	if (index == 488) {
            	return GetView488();
           	}
           	if (index == 489) {
            	return GetView489();
           	}
           	if (index == 490) {
            	return GetView490();
           	}
           	if (index == 491) {
            	return GetView491();
           	}
           	if (index == 492) {
            	return GetView492();
           	}
           	if (index == 493) {
            	return GetView493();
           	}
           	if (index == 494) {
            	return GetView494();
           	}
           	if (index == 495) {
            	return GetView495();
           	}
           	if (index == 496) {
            	return GetView496();
           	}
           	if (index == 497) {
            	return GetView497();
           	}
           	if (index == 498) {
            	return GetView498();
           	}
           	if (index == 499) {
            	return GetView499();
           	}
           	if (index == 500) {
            	return GetView500();
           	}
           	if (index == 501) {
            	return GetView501();
           	}
           	if (index == 502) {
            	return GetView502();
           	}
           	if (index == 503) {
            	return GetView503();
           	}
           	if (index == 504) {
            	return GetView504();
           	}
           	if (index == 505) {
            	return GetView505();
           	}
           	if (index == 506) {
            	return GetView506();
           	}
           	if (index == 507) {
            	return GetView507();
           	}
           	if (index == 508) {
            	return GetView508();
           	}
           	if (index == 509) {
            	return GetView509();
           	}
           	if (index == 510) {
            	return GetView510();
           	}
           	if (index == 511) {
            	return GetView511();
           	}
           	if (index == 512) {
            	return GetView512();
           	}
           	if (index == 513) {
            	return GetView513();
           	}
           	if (index == 514) {
            	return GetView514();
           	}
           	if (index == 515) {
            	return GetView515();
           	}
           	if (index == 516) {
            	return GetView516();
           	}
           	if (index == 517) {
            	return GetView517();
           	}
           	// 518 is ViewCount - 1, the last index Entity Framework requests. Keep it in step with
           	// the count set in the constructor whenever branches are added or removed.
           	if (index == 518) {
            	return GetView518();
           	}
           	// Reached only when no branch matched, which happens for any negative index and for
           	// any index of 519 or more. For example, -1 and 519 both fail all 519 comparisons and
           	// land here. The exception type comes from the System namespace imported at the top of
           	// the namespace block.
           	throw new IndexOutOfRangeException();
        }
        
        /// <summary>
        /// Builds the update view for the Adelanto_Sueldo store set: a query that expresses each
        /// table row in terms of one entity of AdelantoSueldoSet. Entity Framework uses it when it
        /// turns changes to those entities into changes to the table. It is private and is reached
        /// only through GetViewAt with index 0.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView0()
        {
           	// The inner SELECT reads one row per entity of MileLioEntities.AdelantoSueldoSet and
           	// renames each property to a store column alias. For example, T.IDAdelantoSueldo
           	// becomes [Adelanto_Sueldo.ID_Adelanto_Sueldo] and T.RowVersion becomes
           	// [Adelanto_Sueldo.Row_Version]. The outer SELECT VALUE passes those 18 values by
           	// position to the store type constructor [MileLioModel.Store.Adelanto_Sueldo], so their
           	// order must follow that type's property order. The constant _from0 marks every row as
           	// coming from this single source set, and with no WHERE clause each entity yields
           	// exactly one row.
           	return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Adelanto_Sueldo", @"
    SELECT VALUE -- Constructing Adelanto_Sueldo
        [MileLioModel.Store.Adelanto_Sueldo](T1.[Adelanto_Sueldo.ID_Adelanto_Sueldo], T1.[Adelanto_Sueldo.Descripcion], T1.[Adelanto_Sueldo.Fecha], T1.[Adelanto_Sueldo.Monto], T1.[Adelanto_Sueldo.Pago], T1.[Adelanto_Sueldo.ID_Usuario], T1.[Adelanto_Sueldo.ID_Sucursal_Emision], T1.[Adelanto_Sueldo.Usr_Creacion], T1.[Adelanto_Sueldo.Fecha_Creacion], T1.[Adelanto_Sueldo.Usr_Modificacion], T1.[Adelanto_Sueldo.Fecha_Modificacion], T1.[Adelanto_Sueldo.Row_Version], T1.[Adelanto_Sueldo.Dato1], T1.[Adelanto_Sueldo.Dato2], T1.[Adelanto_Sueldo.Dato3], T1.[Adelanto_Sueldo.Dato4], T1.[Adelanto_Sueldo.Dato5], T1.[Adelanto_Sueldo.Dato6])
    FROM (
        SELECT 
            T.IDAdelantoSueldo AS [Adelanto_Sueldo.ID_Adelanto_Sueldo], 
            T.Descripcion AS [Adelanto_Sueldo.Descripcion], 
            T.Fecha AS [Adelanto_Sueldo.Fecha], 
            T.Monto AS [Adelanto_Sueldo.Monto], 
            T.Pago AS [Adelanto_Sueldo.Pago], 
            T.IDUsuario AS [Adelanto_Sueldo.ID_Usuario], 
            T.IDSucursalEmision AS [Adelanto_Sueldo.ID_Sucursal_Emision], 
            T.UsrCreacion AS [Adelanto_Sueldo.Usr_Creacion], 
            T.FechaCreacion AS [Adelanto_Sueldo.Fecha_Creacion], 
            T.UsrModificacion AS [Adelanto_Sueldo.Usr_Modificacion], 
            T.FechaModificacion AS [Adelanto_Sueldo.Fecha_Modificacion], 
            T.RowVersion AS [Adelanto_Sueldo.Row_Version], 
            T.Dato1 AS [Adelanto_Sueldo.Dato1], 
            T.Dato2 AS [Adelanto_Sueldo.Dato2], 
            T.Dato3 AS [Adelanto_Sueldo.Dato3], 
            T.Dato4 AS [Adelanto_Sueldo.Dato4], 
            T.Dato5 AS [Adelanto_Sueldo.Dato5], 
            T.Dato6 AS [Adelanto_Sueldo.Dato6], 
            True AS _from0
        FROM MileLioEntities.AdelantoSueldoSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the update view for the Area store set from MileLioEntities.AreaSet. It has the
        /// same shape as GetView0: an inner projection that renames properties, wrapped in an outer
        /// constructor call. It is reached only through GetViewAt with index 1.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1()
        {
           	// Aliases come in two styles here: bracketed dotted names such as [Area.ID_Area], and
           	// plain underscore names such as Area_Nombre and Area_Borrado. Both are only labels
           	// between the inner and outer SELECT, so what matters is that each is spelled the same
           	// in both places. The constructor takes 15 values, ending with T1.Area_Borrado,
           	// because this store type has a Borrado column that Adelanto_Sueldo lacks. For
           	// example, T.Codigo becomes Area_Codigo and is passed as the third constructor
           	// argument. No rows are filtered, so every entity in AreaSet yields exactly one Area
           	// row.
           	return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Area", @"
    SELECT VALUE -- Constructing Area
        [MileLioModel.Store.Area](T1.[Area.ID_Area], T1.Area_Nombre, T1.Area_Codigo, T1.[Area.Usr_Creacion], T1.[Area.Fecha_Creacion], T1.[Area.Usr_Modificacion], T1.[Area.Fecha_Modificacion], T1.[Area.Row_Version], T1.Area_Dato1, T1.Area_Dato2, T1.Area_Dato3, T1.Area_Dato4, T1.Area_Dato5, T1.Area_Dato6, T1.Area_Borrado)
    FROM (
        SELECT 
            T.IDArea AS [Area.ID_Area], 
            T.Nombre AS Area_Nombre, 
            T.Codigo AS Area_Codigo, 
            T.UsrCreacion AS [Area.Usr_Creacion], 
            T.FechaCreacion AS [Area.Fecha_Creacion], 
            T.UsrModificacion AS [Area.Usr_Modificacion], 
            T.FechaModificacion AS [Area.Fecha_Modificacion], 
            T.RowVersion AS [Area.Row_Version], 
            T.Dato1 AS Area_Dato1, 
            T.Dato2 AS Area_Dato2, 
            T.Dato3 AS Area_Dato3, 
            T.Dato4 AS Area_Dato4, 
            T.Dato5 AS Area_Dato5, 
            T.Dato6 AS Area_Dato6, 
            T.Borrado AS Area_Borrado, 
            True AS _from0
        FROM MileLioEntities.AreaSet AS T
    ) AS T1");
        }
    }

}
