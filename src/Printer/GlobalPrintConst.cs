/*
 * Holds model-name texts as three public constants and as parameterless static getters. Each
 * getter returns one fixed string literal and keeps no state, so calls can come in any order, from
 * any thread, and always give the same text. The getters fall under three prefixes. Each returned
 * value is the part of the getter's name after CModelName_, so callers comparing against these
 * values must use that exact spelling. No two members return the same text.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// Model names that are not spelled out in the lists. Each getter returns the text that its
    /// name carries after CModelName_, and each PMN_ constant the text after PMN_.
    /// </summary>
    public static class GlobalPrintConst
    {
        /// <summary>
        /// Being const, the PMN_ values are copied into each calling assembly when it is compiled,
        /// so changing one here reaches a caller only after that caller is rebuilt.
        /// </summary>
        public const String PMN_HM_A300Z = "HM_A300Z";
        public const String PMN_HM_T230 = "HM_T230";
        public const String PMN_HM_T360 = "HM_T360";

        /// <summary>
        /// Unlike the PMN_ constants, a getter is run on every call, so a changed return value
        /// reaches callers without recompiling them.
        /// </summary>
        public static String GetDef__CModelName_1049()
        {
            return "1049";
        }

        public static String GetDef__CModelName_1051()
        {
            return "1051";
        }

        public static String GetDef__CModelName_1057()
        {
            return "1057";
        }

        public static String GetDef__CModelName_1061()
        {
            return "1061";
        }

        public static String GetDef__CModelName_1064()
        {
            return "1064";
        }

        public static String GetDef__CModelName_1069()
        {
            return "1069";
        }

        public static String GetDef__CModelName_1073()
        {
            return "1073";
        }

        public static String GetDef__CModelName_1074()
        {
            return "1074";
        }

        public static String GetDef__CModelName_1075()
        {
            return "1075";
        }

        public static String GetDef__CModelName_1078()
        {
            return "1078";
        }

        /// <summary>
        /// From here the numeric texts start with 2 instead of 1. All numeric texts have four
        /// digits, so ordinal string order matches numeric order: "1078" sorts before "2051" either
        /// way. A text of another length would break that match.
        /// </summary>
        public static String GetDef__CModelName_2051()
        {
            return "2051";
        }

        public static String GetDef__CModelName_2052()
        {
            return "2052";
        }

        public static String GetDef__CModelName_2053()
        {
            return "2053";
        }

        public static String GetDef__CModelName_2054()
        {
            return "2054";
        }

        public static String GetDef__CModelName_2056()
        {
            return "2056";
        }

        public static String GetDef__CModelName_2058()
        {
            return "2058";
        }

        public static String GetDef__CModelName_2062()
        {
            return "2062";
        }

        public static String GetDef__CModelName_2063()
        {
            return "2063";
        }

        public static String GetDef__CModelName_2064()
        {
            return "2064";
        }

        public static String GetDef__CModelName_2070()
        {
            return "2070";
        }

        public static String GetDef__CModelName_2071()
        {
            return "2071";
        }

        public static String GetDef__CModelName_2073()
        {
            return "2073";
        }

        public static String GetDef__CModelName_2075()
        {
            return "2075";
        }

        public static String GetDef__CModelName_2077()
        {
            return "2077";
        }

        public static String GetDef__CModelName_2078()
        {
            return "2078";
        }

        public static String GetDef__CModelName_2085()
        {
            return "2085";
        }

        public static String GetDef__CModelName_2089()
        {
            return "2089";
        }

        public static String GetDef__CModelName_2094()
        {
            return "2094";
        }

        public static String GetDef__CModelName_2096()
        {
            return "2096";
        }

        public static String GetDef__CModelName_2099()
        {
            return "2099";
        }

        public static String GetDef__CModelName_2109()
        {
            return "2109";
        }

        public static String GetDef__CModelName_2115()
        {
            return "2115";
        }

        public static String GetDef__CModelName_2121()
        {
            return "2121";
        }

        public static String GetDef__CModelName_2122()
        {
            return "2122";
        }

        public static String GetDef__CModelName_2123()
        {
            return "2123";
        }

        /// <summary>
        /// From here the texts are not numeric. A double underscore in a getter's name is kept in
        /// its returned text, so an ordinal comparison against a spelling with a single underscore
        /// will not match.
        /// </summary>
        public static String GetDef__CModelName_FC24F_LCD()
        {
            return "FC24F_LCD";
        }

        public static String GetDef__CModelName_HI_TP808_ESUBW()
        {
            return "HI_TP808_ESUBW";
        }

        /// <summary>
        /// This text and PMN_HM_A300Z share their first seven characters, so a StartsWith test on
        /// that shared part matches both. Only a full comparison tells them apart.
        /// </summary>
        public static String GetDef__CModelName_HM_A300S__BMA3S()
        {
            return "HM_A300S__BMA3S";
        }

        public static String GetDef__CModelName_HM_A400()
        {
            return "HM_A400";
        }

        public static String GetDef__CModelName_HT100__XTX101()
        {
            return "HT100__XTX101";
        }

        public static String GetDef__CModelName_HT100__XTX301()
        {
            return "HT100__XTX301";
        }

        public static String GetDef__CModelName_KP806PLUS__Forky88()
        {
            return "KP806PLUS__Forky88";
        }

        public static String GetDef__CModelName_L5()
        {
            return "L5";
        }

        public static String GetDef__CModelName_N31BT__D35BT()
        {
            return "N31BT__D35BT";
        }

        public static String GetDef__CModelName_N31__D35()
        {
            return "N31__D35";
        }

        public static String GetDef__CModelName_N31__DL_730CII()
        {
            return "N31__DL_730CII";
        }

        public static String GetDef__CModelName_N31__X7()
        {
            return "N31__X7";
        }

        public static String GetDef__CModelName_PPTII_A_COM__TP57()
        {
            return "PPTII_A_COM__TP57";
        }

        public static String GetDef__CModelName_TP582S__TP201C()
        {
            return "TP582S__TP201C";
        }

        public static String GetDef__CModelName_TP806__RW973_MKII()
        {
            return "TP806__RW973_MKII";
        }

        public static String GetDef__CModelName_TP808S__HI_TP808_BT()
        {
            return "TP808S__HI_TP808_BT";
        }

        public static String GetDef__CModelName_TP808S__HI_TP808_ESU()
        {
            return "TP808S__HI_TP808_ESU";
        }

        public static String GetDef__CModelName_TP808__CCL_TC861()
        {
            return "TP808__CCL_TC861";
        }

        public static String GetDef__CModelName_TP808__CCL_TC862()
        {
            return "TP808__CCL_TC862";
        }

        public static String GetDef__CModelName_TP808__MM8080()
        {
            return "TP808__MM8080";
        }

        public static String GetDef__CModelName_TP808__RW60()
        {
            return "TP808__RW60";
        }

        public static String GetDef__CModelName_TP808__RW60_BT()
        {
            return "TP808__RW60_BT";
        }

        public static String GetDef__CModelName_TP808__T800N()
        {
            return "TP808__T800N";
        }

        public static String GetDef__CModelName_TP808__TP808_CJ()
        {
            return "TP808__TP808_CJ";
        }

        public static String GetDef__CModelName_TP809__EC_T8080E()
        {
            return "TP809__EC_T8080E";
        }

        public static String GetDef__CModelName_TP80BE__F80()
        {
            return "TP80BE__F80";
        }

        public static String GetDef__CModelName_TP80BE__TP85E()
        {
            return "TP80BE__TP85E";
        }

        public static String GetDef__CModelName_TP80BL__F80U()
        {
            return "TP80BL__F80U";
        }

        public static String GetDef__CModelName_TP80BL__TP85U()
        {
            return "TP80BL__TP85U";
        }

        public static String GetDef__CModelName_TP80C__F91()
        {
            return "TP80C__F91";
        }

        /// <summary>
        /// This prefix follows the same rule as GetDef__, returning the text after CModelName_. No
        /// numeric text here repeats one from another prefix, so a value alone does not show which
        /// prefix's getter produced it.
        /// </summary>
        public static String GetMNBas_CModelName_1018()
        {
            return "1018";
        }

        public static String GetMNBas_CModelName_1088()
        {
            return "1088";
        }

        public static String GetMNBas_CModelName_1092()
        {
            return "1092";
        }

        /// <summary>
        /// The GetMNDef_ getters keep the same rule and the same four-digit form. For example,
        /// "1016" sorts before "1018" from the GetMNBas_ group, in both string order and numeric
        /// order.
        /// </summary>
        public static String GetMNDef_CModelName_1016()
        {
            return "1016";
        }

        public static String GetMNDef_CModelName_1080()
        {
            return "1080";
        }

        public static String GetMNDef_CModelName_1090()
        {
            return "1090";
        }

        /// <summary>
        /// C# string literals are interned, so every call to a getter returns the same string
        /// instance rather than a new allocation.
        /// </summary>
        public static String GetMNDef_CModelName_1102()
        {
            return "1102";
        }
    }
}
