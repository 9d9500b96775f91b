/*
 * Checks whether a code belongs to a fixed set of known codes, and for part of that set returns a
 * second string paired with the code. Both static methods switch on the number gb.ekz returns for
 * the input. Inside the matching case, each accepts the input only if it equals the string bl.bcz
 * yields for that case's constant. Neither method keeps state, so they can be called in any order
 * and independently of each other. The two case lists overlap but differ: sirketKontrol accepts
 * codes for which sirketAl returns String.Empty, and one sirketAl key has no case in
 * sirketKontrol.
 */
using System;
using BeltaVik;

namespace TransferLibrary
{
    /// <summary>
    /// Has no fields and every member is static. A code that should both pass sirketKontrol and map
    /// in sirketAl needs the same case label and the same bl.bcz check constant in both switches.
    /// </summary>
    public class Sirketler
    {
        /// <summary>
        /// Returns true only when the input reaches a case and also equals that case's check
        /// string; every other path keeps the initial false. The switch value is a first filter and
        /// the string comparison is the exact test, so a code that shares a switch value with a
        /// listed one but differs in text is still rejected. For example, an input whose gb.ekz
        /// value is 1606953278 passes only if it equals bl.bcz(-1304666853); otherwise that case
        /// breaks and false is returned.
        /// </summary>
        public static bool sirketKontrol(String SirketKodu)
        {
            // Starts false so that both the default branch and a case whose string check fails
            // return false without any further assignment.
            bool SirketGecerli = false;
            // Labels such as 3672151626 exceed int.MaxValue, so gb.ekz must return a wider type
            // for this switch to compile. The order of the case labels has no effect on which case
            // is chosen.
            switch (gb.ekz(SirketKodu))
            {
                // This key and the next have no case in sirketAl, so a code that passes here gets
                // String.Empty from that method.
                case 1606953278:
                    // String == compares by value, ordinally and case-sensitively, with no
                    // trimming, so a code that differs only in letter case or surrounding spaces
                    // fails.
                    if (SirketKodu == bl.bcz(-1304666853))
                    {
                        SirketGecerli = true;
                    }
                    // C# forbids falling through to the next case, so each case ends in break
                    // whether or not the check matched; a failed check leaves SirketGecerli false.
                    break;
                case 3672151626:
                    if (SirketKodu == bl.bcz(-1304666835))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // Each key from this case through 1623730897 also appears in sirketAl with the
                // same bl.bcz check constant, so the two methods agree on which inputs match these
                // keys.
                case 3888856557:
                    if (SirketKodu == bl.bcz(-1304623974))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3788190843:
                    if (SirketKodu == bl.bcz(-1304623896))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3771413224:
                    if (SirketKodu == bl.bcz(-1304623288))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3804968462:
                    if (SirketKodu == bl.bcz(-1304623294))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3704302748:
                    if (SirketKodu == bl.bcz(-1304623276))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1623730897:
                    if (SirketKodu == bl.bcz(-1304623986))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // This key and 1590175659 below are accepted here but are not listed in sirketAl.
                case 1573398040:
                    if (SirketKodu == bl.bcz(-1304666841))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1590175659:
                    if (SirketKodu == bl.bcz(-1304666823))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // Cases are independent of each other: each compares against its own constant, so
                // removing one affects only inputs whose switch value equals its label.
                case 1690841373:
                    if (SirketKodu == bl.bcz(-1304623264))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1657286135:
                    if (SirketKodu == bl.bcz(-1304623238))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1472732326:
                    if (SirketKodu == bl.bcz(-1304624022))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1489509945:
                    if (SirketKodu == bl.bcz(-1304623944))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // Key 1439029993 is validation-only; sirketAl has no case for it.
                case 1439029993:
                    if (SirketKodu == bl.bcz(-1304666829))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1422252374:
                    if (SirketKodu == bl.bcz(-1304623348))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1405474755:
                    if (SirketKodu == bl.bcz(-1304623956))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // Every key from here through 1338217184 is validation-only, and sirketAl returns
                // String.Empty for each of them.
                case 1640361421:
                    if (SirketKodu == bl.bcz(-1304667451))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1623583802:
                    if (SirketKodu == bl.bcz(-1304667425))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1422105279:
                    if (SirketKodu == bl.bcz(-1304667439))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1438882898:
                    if (SirketKodu == bl.bcz(-1304667413))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1338217184:
                    if (SirketKodu == bl.bcz(-1304562275))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // Keys 1354994803 and 1371772422 return to the shared set, and both use the same
                // check constants in sirketAl.
                case 1354994803:
                    if (SirketKodu == bl.bcz(-1304623354))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1371772422:
                    if (SirketKodu == bl.bcz(-1304667395))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // This key and 1556326231 below likewise have no sirketAl case.
                case 1388550041:
                    if (SirketKodu == bl.bcz(-1304667401))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1556326231:
                    if (SirketKodu == bl.bcz(-1304667511))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // Keys from here through 3820907438 are shared with sirketAl, each with an
                // identical check constant there.
                case 1304514851:
                    if (SirketKodu == bl.bcz(-1304623950))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1338070089:
                    if (SirketKodu == bl.bcz(-1304623336))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1354847708:
                    if (SirketKodu == bl.bcz(-1304623342))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1388402946:
                    if (SirketKodu == bl.bcz(-1304624000))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1421958184:
                    if (SirketKodu == bl.bcz(-1304623324))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3888017914:
                    if (SirketKodu == bl.bcz(-1304623298))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3904795533:
                    if (SirketKodu == bl.bcz(-1304623962))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3820907438:
                    if (SirketKodu == bl.bcz(-1304623312))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // This key, along with 3787205105 and 3753649867 further down, is validation-only,
                // with no sirketAl case.
                case 3787352200:
                    if (SirketKodu == bl.bcz(-1304667517))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3804129819:
                    if (SirketKodu == bl.bcz(-1304624034))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3787205105:
                    if (SirketKodu == bl.bcz(-1304667499))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3770427486:
                    if (SirketKodu == bl.bcz(-1304623926))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3753649867:
                    if (SirketKodu == bl.bcz(-1304667473))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3736872248:
                    if (SirketKodu == bl.bcz(-1304624060))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // The four keys from here through 3736725153 are validation-only as well.
                case 3854315581:
                    if (SirketKodu == bl.bcz(-1304667487))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3837537962:
                    if (SirketKodu == bl.bcz(-1304667461))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3719947534:
                    if (SirketKodu == bl.bcz(-1304667571))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 3736725153:
                    if (SirketKodu == bl.bcz(-1304667577))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // Key 1404489017 is shared and checks against constant -1304667559 in both
                // methods.
                case 1404489017:
                    if (SirketKodu == bl.bcz(-1304667559))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // 1303676208 is the last validation-only key; every case after it also appears in
                // sirketAl.
                case 1303676208:
                    if (SirketKodu == bl.bcz(-1304667565))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1320453827:
                    if (SirketKodu == bl.bcz(-1304623902))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // Every key from here to the end is shared with sirketAl. There, the extra key
                // 1983408487 sits between 1966630868 and 1798854678.
                case 1370786684:
                    if (SirketKodu == bl.bcz(-1304623908))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1664339536:
                    if (SirketKodu == bl.bcz(-1304623914))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1697894774:
                    if (SirketKodu == bl.bcz(-1304623884))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1865670964:
                    if (SirketKodu == bl.bcz(-1304611407))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1882448583:
                    if (SirketKodu == bl.bcz(-1304624048))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1832262821:
                    if (SirketKodu == bl.bcz(-1304611443))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1798707583:
                    if (SirketKodu == bl.bcz(-1304611449))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1748374726:
                    if (SirketKodu == bl.bcz(-1304611491))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1731597107:
                    if (SirketKodu == bl.bcz(-1304611497))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1966483773:
                    if (SirketKodu == bl.bcz(-1304611431))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1949706154:
                    if (SirketKodu == bl.bcz(-1304611437))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1933075630:
                    if (SirketKodu == bl.bcz(-1304612678))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1949853249:
                    if (SirketKodu == bl.bcz(-1304611419))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1916298011:
                    if (SirketKodu == bl.bcz(-1304612828))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 2000186106:
                    if (SirketKodu == bl.bcz(-1304667547))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1966630868:
                    if (SirketKodu == bl.bcz(-1304612606))
                    {
                        SirketGecerli = true;
                    }
                    break;
                case 1798854678:
                    if (SirketKodu == bl.bcz(-1304612588))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // A new code needs its own case, with a label equal to what gb.ekz returns for it,
                // because no other path sets true.
                case 2033888439:
                    if (SirketKodu == bl.bcz(-1304612788))
                    {
                        SirketGecerli = true;
                    }
                    break;
                // Inputs whose switch value matches no label end here and return false, with no
                // string comparison and no bl.bcz call.
                default:
                    break;
            }
            // Each invocation makes at most one bl.bcz call, because only the reached case
            // compares strings.
            return SirketGecerli;
            
        }

        /// <summary>
        /// Returns the string bl.bcz gives for the case's result constant when the input reaches a
        /// case and equals its check string; otherwise it returns String.Empty, so an empty result
        /// signals no match. It reuses sirketKontrol's check constants for shared keys but covers
        /// fewer of them. For example, an input at key 1606953278 passes sirketKontrol yet falls to
        /// default here.
        /// </summary>
        public static string sirketAl(String SirketKodu)
        {
            // Named like the flag in sirketKontrol but holds the result string. Starting at
            // String.Empty covers both an unmatched switch value and a failed string check.
            string SirketGecerli = String.Empty;
            // Uses the same switch-then-compare scheme as sirketKontrol: the label narrows the
            // candidates, the == test confirms the exact code, and only then is the result
            // constant looked up.
            switch (gb.ekz(SirketKodu))
            {
                // For key 3888856557 the check constant -1304623974 matches sirketKontrol's, and
                // the result comes from a separate constant, -1304568244. Changing the check here
                // without changing it there makes the two methods disagree on this code.
                case 3888856557:
                    if (SirketKodu == bl.bcz(-1304623974))
                    {
                        // Assigned only after equality holds, so an input that merely shares this
                        // switch value keeps String.Empty.
                        SirketGecerli = bl.bcz(-1304568244);
                    }
                    break;
                case 3788190843:
                    if (SirketKodu == bl.bcz(-1304623896))
                    {
                        SirketGecerli = bl.bcz(-1304616039);
                    }
                    break;
                case 3771413224:
                    if (SirketKodu == bl.bcz(-1304623288))
                    {
                        SirketGecerli = bl.bcz(-1304568147);
                    }
                    break;
                case 3804968462:
                    if (SirketKodu == bl.bcz(-1304623294))
                    {
                        SirketGecerli = bl.bcz(-1304667535);
                    }
                    break;
                case 3704302748:
                    if (SirketKodu == bl.bcz(-1304623276))
                    {
                        SirketGecerli = bl.bcz(-1304616827);
                    }
                    break;
                case 1623730897:
                    if (SirketKodu == bl.bcz(-1304623986))
                    {
                        SirketGecerli = bl.bcz(-1304667602);
                    }
                    break;
                case 1690841373:
                    if (SirketKodu == bl.bcz(-1304623264))
                    {
                        SirketGecerli = bl.bcz(-1304616030);
                    }
                    break;
                case 1657286135:
                    if (SirketKodu == bl.bcz(-1304623238))
                    {
                        SirketGecerli = bl.bcz(-1304616460);
                    }
                    break;
                case 1472732326:
                    if (SirketKodu == bl.bcz(-1304624022))
                    {
                        SirketGecerli = bl.bcz(-1304667595);
                    }
                    break;
                case 1489509945:
                    if (SirketKodu == bl.bcz(-1304623944))
                    {
                        SirketGecerli = bl.bcz(-1304667198);
                    }
                    break;
                case 1422252374:
                    if (SirketKodu == bl.bcz(-1304623348))
                    {
                        SirketGecerli = bl.bcz(-1304667143);
                    }
                    break;
                case 1405474755:
                    if (SirketKodu == bl.bcz(-1304623956))
                    {
                        SirketGecerli = bl.bcz(-1304615979);
                    }
                    break;
                case 1354994803:
                    if (SirketKodu == bl.bcz(-1304623354))
                    {
                        SirketGecerli = bl.bcz(-1304667248);
                    }
                    break;
                case 1371772422:
                    if (SirketKodu == bl.bcz(-1304667395))
                    {
                        SirketGecerli = bl.bcz(-1304667209);
                    }
                    break;
                case 1304514851:
                    if (SirketKodu == bl.bcz(-1304623950))
                    {
                        SirketGecerli = bl.bcz(-1304616066);
                    }
                    break;
                case 1338070089:
                    if (SirketKodu == bl.bcz(-1304623336))
                    {
                        SirketGecerli = bl.bcz(-1304616623);
                    }
                    break;
                case 1354847708:
                    if (SirketKodu == bl.bcz(-1304623342))
                    {
                        SirketGecerli = bl.bcz(-1304667292);
                    }
                    break;
                case 1388402946:
                    if (SirketKodu == bl.bcz(-1304624000))
                    {
                        SirketGecerli = bl.bcz(-1304667278);
                    }
                    break;
                case 1421958184:
                    if (SirketKodu == bl.bcz(-1304623324))
                    {
                        SirketGecerli = bl.bcz(-1304667368);
                    }
                    break;
                case 3888017914:
                    if (SirketKodu == bl.bcz(-1304623298))
                    {
                        SirketGecerli = bl.bcz(-1304667350);
                    }
                    break;
                case 3904795533:
                    if (SirketKodu == bl.bcz(-1304623962))
                    {
                        SirketGecerli = bl.bcz(-1304616362);
                    }
                    break;
                case 3820907438:
                    if (SirketKodu == bl.bcz(-1304623312))
                    {
                        SirketGecerli = bl.bcz(-1304667963);
                    }
                    break;
                case 3804129819:
                    if (SirketKodu == bl.bcz(-1304624034))
                    {
                        SirketGecerli = bl.bcz(-1304616800);
                    }
                    break;
                case 3770427486:
                    if (SirketKodu == bl.bcz(-1304623926))
                    {
                        SirketGecerli = bl.bcz(-1304667926);
                    }
                    break;
                case 3736872248:
                    if (SirketKodu == bl.bcz(-1304624060))
                    {
                        SirketGecerli = bl.bcz(-1304668001);
                    }
                    break;
                case 1404489017:
                    if (SirketKodu == bl.bcz(-1304667559))
                    {
                        SirketGecerli = bl.bcz(-1304668084);
                    }
                    break;
                case 1320453827:
                    if (SirketKodu == bl.bcz(-1304623902))
                    {
                        SirketGecerli = bl.bcz(-1304616189);
                    }
                    break;
                case 1370786684:
                    if (SirketKodu == bl.bcz(-1304623908))
                    {
                        SirketGecerli = bl.bcz(-1304616730);
                    }
                    break;
                case 1664339536:
                    if (SirketKodu == bl.bcz(-1304623914))
                    {
                        SirketGecerli = bl.bcz(-1304616265);
                    }
                    break;
                case 1697894774:
                    if (SirketKodu == bl.bcz(-1304623884))
                    {
                        SirketGecerli = bl.bcz(-1304668049);
                    }
                    break;
                case 1865670964:
                    if (SirketKodu == bl.bcz(-1304611407))
                    {
                        SirketGecerli = bl.bcz(-1304616681);
                    }
                    break;
                case 1882448583:
                    if (SirketKodu == bl.bcz(-1304624048))
                    {
                        SirketGecerli = bl.bcz(-1304668150);
                    }
                    break;
                case 1832262821:
                    if (SirketKodu == bl.bcz(-1304611443))
                    {
                        SirketGecerli = bl.bcz(-1304668123);
                    }
                    break;
                case 1798707583:
                    if (SirketKodu == bl.bcz(-1304611449))
                    {
                        SirketGecerli = bl.bcz(-1304667706);
                    }
                    break;
                case 1748374726:
                    if (SirketKodu == bl.bcz(-1304611491))
                    {
                        SirketGecerli = bl.bcz(-1304667669);
                    }
                    break;
                case 1731597107:
                    if (SirketKodu == bl.bcz(-1304611497))
                    {
                        SirketGecerli = bl.bcz(-1304667768);
                    }
                    break;
                case 1966483773:
                    if (SirketKodu == bl.bcz(-1304611431))
                    {
                        SirketGecerli = bl.bcz(-1304667739);
                    }
                    break;
                case 1949706154:
                    if (SirketKodu == bl.bcz(-1304611437))
                    {
                        SirketGecerli = bl.bcz(-1304667830);
                    }
                    break;
                case 1933075630:
                    if (SirketKodu == bl.bcz(-1304612678))
                    {
                        SirketGecerli = bl.bcz(-1304667797);
                    }
                    break;
                case 1949853249:
                    if (SirketKodu == bl.bcz(-1304611419))
                    {
                        SirketGecerli = bl.bcz(-1304667894);
                    }
                    break;
                case 1916298011:
                    if (SirketKodu == bl.bcz(-1304612828))
                    {
                        SirketGecerli = bl.bcz(-1304667849);
                    }
                    break;
                case 2000186106:
                    if (SirketKodu == bl.bcz(-1304667547))
                    {
                        SirketGecerli = bl.bcz(-1304668444);
                    }
                    break;
                case 1966630868:
                    if (SirketKodu == bl.bcz(-1304612606))
                    {
                        SirketGecerli = bl.bcz(-1304668539);
                    }
                    break;
                // Key 1983408487, with check constant -1304667521, has no case in sirketKontrol,
                // so a code matching here gets a result string while sirketKontrol returns false
                // for it.
                case 1983408487:
                    if (SirketKodu == bl.bcz(-1304667521))
                    {
                        SirketGecerli = bl.bcz(-1304668512);
                    }
                    break;
                case 1798854678:
                    if (SirketKodu == bl.bcz(-1304612588))
                    {
                        SirketGecerli = bl.bcz(-1304668601);
                    }
                    break;
                // Last mapped key; its check constant -1304612788 is also the one used in
                // sirketKontrol's last case.
                case 2033888439:
                    if (SirketKodu == bl.bcz(-1304612788))
                    {
                        SirketGecerli = bl.bcz(-1304668548);
                    }
                    break;
                // Unlisted switch values end here and keep String.Empty; this includes every
                // validation-only key, such as 1606953278.
                default:
                    break;
            }
            // Each invocation makes at most two bl.bcz calls: one for the check and, on a match,
            // one for the result.
            return SirketGecerli;

        }
    }
}
