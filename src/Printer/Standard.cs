/*
 * Supplies the printer model names that the configured OEM brand supports. The SupportPrinterList
 * property switches on the static company field and returns one of three things: one of the static
 * string arrays declared here, an array built on first use, or a merged copy. The BRITETO lists
 * come in two styles chosen by a static style field, and GetPrts_BRITETOSupportPrinterList is the
 * one place that reads that field, so the Dealer, AfterSales, DEBUG, Deli-debug and default
 * branches all follow it. In debug mode the merge helpers size each result exactly by summing
 * source lengths, then append separator markers and test names after the real models. All of this
 * state is static and process-wide, so company must be set before the property is read.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    /// <summary>
    /// 打印处理
    /// </summary>
    public class Standard : BasePrinter
	{
        /// <summary>
        /// This is static and shared by the whole process. SupportPrinterList switches on it, so it
        /// must be set to the right brand before the list is read. Brands without a case fall back
        /// to the BRITETO list.
        /// </summary>
        public static OemCompany company = OemCompany.BRITETO;
        /// <summary>
        /// This is mutable static state. Changing it at run time changes what
        /// GetPrts_BRITETOSupportPrinterList returns for every brand that uses it, including the
        /// DEBUG merge and the Deli debug merge.
        /// </summary>
        public static int BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts;
        /// <summary>
        /// This array is declared with an explicit length of 215, and C# requires an array
        /// initializer to hold exactly that many elements. Adding or removing a model here
        /// therefore means changing the number too, or the build fails. Each GlobalPrintConst call
        /// inside runs once, when the static fields of Standard are initialized in textual order.
        /// GetPrts_BRITETOSupportPrinterList hands this array out only when the style field equals
        /// the factory style constant. With the default style it returns the 54-entry list below
        /// instead.
        /// </summary>
        internal static readonly String[] BRITETOSupportPrinterList_DalnerixFactory = new string[215] {  "TP582","TP582G"
                                        ,"TP583","TP80A","TP80AB","TP80B","TP80BE","AG80L","TP80K","TP80K-L","POS80K"
                                        ,"TP80C","TP80CL","TP585","TP585L",GlobalPrintConst.GetMNBas_CModelName_1088(),"TP801","TP805","TP805L"
                                        ,"TP806","TP806BM","TP806L","TP808","T3180","DPT201-URE-BK"
                                        ,"TP808-H","TP808S","TP808-i","TP808-Si","TP585i"
                                        ,"TP809","TS-300M","TS-300","KP806","KP806PLUS",GlobalPrintConst.GetMNBas_CModelName_1018(),GlobalPrintConst.GetMNBas_CModelName_1092()
                                        ,"PPD3","PPTII-A(ETH)","PPTII-A(LPT)","PPTII-A(COM)", "D21","D31","D31S","D31L","D31X",
                                        "D45","D45BT",
                                        "HD58","HD80","LPQ58","HY58","Q21","Q21BT",
                                        "LPQ80","HY80","Q31","Q31BT","EW300B","LPQ118","HY118","Q41","YT102","LPG4","HD100",
                                        "HD300","HT100","HT130","HT300","HT300R","HT330","HY880","JT888",
                                        "MLP2","MPD2","MPT-II","MPT-III","MPS3","MPT-II(BT4.0)","MPTEII","MPTII-LV",
                                        "HT3000","HY980","HLP106A","HLP106B","HLP106D",
                                        "HLP106E","HLP106S","HLP106S-UE","HLP106S-PBU","AR5C",
                                        "MPT8","MT800","FT800","M81","PT561","PT562","PT566","PT567","PT72A","PT723C", "MPT58-LV",
                                        "N31","N41","HC-190","N41BT",
                                        "N42S","N51","R42","R42D","R42P","R42P-C",GlobalPrintConst.GetDef__CModelName_2075(),
                                        "HD2000","HY3000","HM-C400","HM-Z3","HM-A300","HM-A300S","HM-A300Q","HM-A300U","HM-A300E","CBX-A30E","HM-A300C",GlobalPrintConst.GetDef__CModelName_HM_A400(),"HM-R300",
                                        "bang-S1","HM-T300","HM-T300PRO","HM-T3PRO",
                                        "HM-E200","HM-E300",
                                        "HM-T220","HM-T260","HM 260","HM-T320",
                                        "P35","E210_C","WT567","OS486","MPT725","R9","SL43","HM-C120(M11)",GlobalConst.Briteto_Printer1400,"PM281-K","PM382-K","N31BT","N31R","A3","TP80BL",
                                        "HM-T220C", GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E(), GlobalPrintConst.GetDef__CModelName_N31__D35(), GlobalPrintConst.GetDef__CModelName_N31BT__D35BT(),
                                        GlobalPrintConst.PMN_HM_A300Z, GlobalPrintConst.PMN_HM_T230, GlobalPrintConst.PMN_HM_T360,
                                        GlobalPrintConst.GetDef__CModelName_L5(), GlobalPrintConst.GetDef__CModelName_1049(), GlobalPrintConst.GetDef__CModelName_1051(), GlobalPrintConst.GetMNDef_CModelName_1102(),
                                        GlobalPrintConst.GetDef__CModelName_1057(), GlobalPrintConst.GetDef__CModelName_2078(), GlobalPrintConst.GetDef__CModelName_HT100__XTX101(), GlobalPrintConst.GetDef__CModelName_HT100__XTX301(),
                                        GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(), GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(), GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E(),
                                        GlobalPrintConst.GetDef__CModelName_N31__X7(), GlobalPrintConst.GetDef__CModelName_2051(), GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(),
                                        GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ(), GlobalPrintConst.GetDef__CModelName_FC24F_LCD(), GlobalPrintConst.GetDef__CModelName_1078(),"N31C",
                                        "HC-D310",GlobalPrintConst.GetDef__CModelName_1073(),"P1A1","P2Z1","MT810","LM31","PM231","HM-C220","HM-C221","PT568","TP80N-M","TP80NC-M","HC-D410","SL43W",
                                        "D25BT","TP80NB-M","KT350","KT351","TP80N-H","TP80NC-H","TP80NS","D35X","HM-A200U","TP582L","TP80N-L","TP80NB-L","HM-A300X",
                                        "TP808 Plus","S1","TP586W","N31D","HM-T300EPRT", "PT565", "TP80N-PS", "TL31", "TP80R","TP80RL", "TP80G", "TP80GL"};

        /// <summary>
        /// This is the default BRITETO list. GetPrts_BRITETOSupportPrinterList returns it unless
        /// the style has been switched to the factory list.
        /// </summary>
        internal static readonly String[] BRITETOSupportPrinterList = new string[]{"TP582","TP582G","TP583",
            "TP585",GlobalPrintConst.GetDef__CModelName_L5(),"TP585L","TP585i",
            "TP80A","TP80AB","TP80B","TP80BE","TP80C","TP801","TP805","TP805L","TP806","TP806BM","TP806L","TP808",
            "T3180","DPT201-URE-BK","TP808S","TP808-i","TP808-Si","TP809",
            "KP806","KP806PLUS","PPD3","PPTII-A(ETH)","PPTII-A(LPT)","PPTII-A(COM)",GlobalPrintConst.GetDef__CModelName_HT100__XTX101(),GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S(),
            GlobalPrintConst.GetDef__CModelName_2070() , "TP80K","TP80K-L","POS80K","TP80V",GlobalPrintConst.GetDef__CModelName_2099(),"TP80BL",
            "SP900","LP809","J60","J70","TP808 Plus","TP80N-M","TP80NC-M","TP80NB-M","TP585W",
            "TP80N-H","TP80NC-H","TP80N-L","TP80NB-L","P800"
        };
        /// <summary>
        /// This stays null until GetPrts_DALNERIXForPOS_SupportPrinterList first fills it. Read it
        /// through that getter.
        /// </summary>
        internal static String[] DALNERIXForPOS_SupportPrinterList = null;
        /// <summary>
        /// Holds the list for the DALNERIXPrinter_Company brand. It stays null until
        /// GetPrts_DALNERIXPrinter_SupportPrinterList first runs. After that it keeps the
        /// one-element array built there, so every later read returns that same instance and any
        /// write into it persists.
        /// </summary>
        internal static String[] DALNERIXPrinter_SupportPrinterList = null;
        /// <summary>
        /// The switch sends both the MKT and the DIGI brands to this one array, so an edit here
        /// changes what both brands see. Two of its entries come from GlobalPrintConst calls that
        /// are evaluated once during static initialization. One of them, GetDef__CModelName_2109,
        /// is also the sole entry of the Verifone list.
        /// </summary>
        internal static readonly String[] MKTSupportPrinterList = new string[] { "POS58A(ETH)", "POS58A(LPT)", "POS58A(COM)", "POS58C", GlobalPrintConst.GetDef__CModelName_2085(),
                "POS80A", "POS80AB", "POS80B", "POS80BL", "POS80C", "POS80CL", GlobalPrintConst.GetDef__CModelName_2109(), "POS80E", "POS80F", GlobalPrintConst.GetMNDef_CModelName_1016(), "POS80FE", "POS80G", "POS80GL", "POS80H", "POS80K",
                "POS585-i", "PT561","LP809","POS80NB-M","POS80N-M","POS80NC-M","POS80N-H","POS80NC-H","POS80N-L","POS80NB-L","P800"
        };

        /// <summary>
        /// All three LPQ models here also appear in the factory BRITETO list, and LPQ58 is in the
        /// JANZ list as well. A model can be listed under several brands, and nothing in this class
        /// removes such repeats.
        /// </summary>
        internal static readonly String[] DALNERIX_LPQSupportPrinterList = new string[] { "LPQ80", "LPQ58", "LPQ118" };
        /// <summary>
        /// Returned for the DALNERIX_FFSP brand. The strings, including the plus signs and the BM
        /// and L suffixes, are handed out exactly as written, with no trimming or normalizing
        /// anywhere in this class.
        /// </summary>
        internal static readonly String[] DALNERIX_FFSPSupportPrinterList = new string[] { "FFSPB000","FFSP1000+","FFSP1U01+","FFSP1U02+","FFSP5000+","FFSP5U01+",
        "FFSP6U01+","FFSP6U02+","FFSP6X03+","FFKP6E01+","FFSP8U01+","FFSP8U01+BM","FFSP9U01+","FFSP5000L+"
        };
        /// <summary>
        /// A one-element list for the DALNERIX_TP806BM brand. The same model also sits in both
        /// BRITETO lists, so brands that read those lists see it too.
        /// </summary>
        internal static readonly String[] DALNERIX_TP806BMSupportPrinterList = new string[] { "TP806BM" };
        /// <summary>
        /// The PRINTER brand gets only this single model. TP801 is also in both BRITETO lists and
        /// in the TP80X_TOOL and UtmostTest lists.
        /// </summary>
        internal static readonly String[] PRINTERSupportPrinterList = new string[] { "TP801" };
        /// <summary>
        /// The first entry is read from GlobalConst during static initialization, so its text is
        /// whatever that constant holds. The second entry is a literal. The PR7120 brand receives
        /// this array itself.
        /// </summary>
        internal static readonly String[] PR7120SupportPrinterList = new string[] { GlobalConst.Briteto_TP808__PR_7120, "PR-7120C" };
        /// <summary>
        /// This array is the BRITETO_G brand's list, and the DEBUG merge also copies it in full. A
        /// change here therefore shows up in both places and shifts the DEBUG total.
        /// </summary>
        internal static readonly String[] BRITETO_GSupportPrinterList = new string[] { "MPT725", "MPT725-V", "PT723C" ,"KT312"};
        internal static readonly String[] BRITETO_TP805LSupportPrinterList = new string[] { "TP805L" };
        internal static readonly String[] BRITETO_HCSupportPrinterList = new string[] { "HC-L388"};
        /// <summary>
        /// Besides being returned for ADLER, all six names are counted and copied by the DEBUG
        /// merge, between the AOKIA and Pakinda blocks.
        /// </summary>
        internal static readonly String[] ADLERSupportPrinterList = new string[] { "TP-100", "TP-400", "TP700", "TP-800", "TP-900","TP-450E" };
        internal static readonly String[] ADPOSSupportPrinterList = new string[] { "TM-58L", "SPRINT" };
        internal static readonly String[] AGSupportPrinterList = new string[] { "AG85L", "AG80L", "AG90L" };
        internal static readonly String[] AIBAOSupportPrinterList = new string[] { "12080", "12086" };
        internal static readonly String[] AisinoSupportPrinterList = new string[] { "WT-810", "WT-820" };
        internal static readonly String[] AOKIASupportPrinterList = new string[] { "AK760" };
        internal static readonly String[] BAYAMAXSupportPrinterList = new string[] { "BP-250", "BP-206", "BP-260", GlobalPrintConst.GetDef__CModelName_2054(), "BP-210" };
        internal static readonly String[] BESTSupportPrinterList = new string[] { "BEST G42D" };
        internal static readonly String[] CASSupportPrinterList = new string[] { "BTP-300", "BTP-301" };
        internal static readonly String[] CB5VSupportPrinterList = new string[] { "CB5V" };
        internal static readonly String[] CBXSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2063(), GlobalPrintConst.GetDef__CModelName_2062(), "CBX-ME31", "CBX-A30E", "CBX-T30", "CBX-POS805L", "CBX-POS808V" };
        /// <summary>
        /// Returned for Clientron. BRITETO650 also appears among the debug test names appended by
        /// the Deli and BRITETO merge helpers, so in debug mode it can be listed under those brands
        /// as well.
        /// </summary>
        internal static readonly String[] ClientronSupportPrinterList = new string[] { "BRITETO650", "Printer1400" };
        internal static readonly String[] COASTLINESupportPrinterList = new string[] { "HTP-108K" };
        internal static readonly String[] CST106SupportPrinterList = new string[] { "TP-44" };
        internal static readonly String[] CSTSupportPrinterList = new string[] { "DP-24", "DP-34", "TP-44" };
        internal static readonly String[] DatavanSupportPrinterList = new string[] { "TP805" };
        /// <summary>
        /// Holds 34 names: 28 literals and 6 GlobalPrintConst results. Outside debug mode the Deli
        /// brand receives this array itself. In debug mode GetPrts_Deli_SupportPrinterList copies
        /// it into the front of a larger array. The DEBUG merge also copies all 34 names.
        /// </summary>
        internal static readonly String[] DeliSupportPrinterList = new string[] { "DL-730C", "DL-740C", "DL-886A", "DL-886AW", "DL-886B", "DL-886BW", "DL-820T", "DL-888B", "DL-888C", "DL-888D", "DL-888E", "DL-888F", "DL-888T", "DL-825T", "DL-920T", "DL-925T", "DL-999D", "DL-999T", 
            "DL-X1", "DL-X2", "DL-X3", "DL-X4", GlobalPrintConst.GetDef__CModelName_1061(), GlobalPrintConst.GetDef__CModelName_1057(),
            GlobalPrintConst.GetDef__CModelName_2051(), GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(), GlobalPrintConst.GetDef__CModelName_2052(), GlobalPrintConst.GetDef__CModelName_2053(),
            "GE730-C", "GE888-B", "GE740-C", "GE888-F", "GE750-W", "GE490"};
        /// <summary>
        /// Returned for DeliPOS and also copied, all five names, into the DEBUG merge right after
        /// the Deli block.
        /// </summary>
        internal static readonly String[] DeliPOSSupportPrinterList = new string[] { "DL-581P", "DL-581PW", "DL-801P", "DL-801P(NEW)", "DL-801PN" };
        internal static readonly String[] DTSupportPrinterList = new string[] { "DT-230", "DT-210" };
        internal static readonly String[] DuraPosSupportPrinterList = new string[] { "DPT200-URE-BK", "DPT201-URE-BK" };
        /// <summary>
        /// Three of the seven names come from GlobalPrintConst calls made during static
        /// initialization. The others are literals returned exactly as written for the Element
        /// brand.
        /// </summary>
        internal static readonly String[] ElementSupportPrinterList = new string[] { "RW873", "RW973", "RW80L", GlobalPrintConst.GetDef__CModelName_TP808__RW60(), GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT(), GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII(), "RW80L MKII"};
        internal static readonly String[] ElginSupportPrinterList = new string[] { "ELGIN i9", "ELGIN i7", "MP4200" };
        internal static readonly String[] ELGIN_106SupportPrinterList = new string[] { "ELGIN L42 PRO" };
        internal static readonly String[] EliteposSupportPrinterList = new string[] { "TP30C" };
        internal static readonly String[] FECSupportPrinterList = new string[] { "TP-6030" };
        internal static readonly String[] FFKP6E01SupportPrinterList = new string[] { "FFKP6E01+" };
        internal static readonly String[] FiscatSupportPrinterList = new string[] { "MAX 58", "MAX80X", "MAX805" };
        internal static readonly String[] FlashSupportPrinterList = new string[] { "OS486" };
        internal static readonly String[] FlytechSupportPrinterList = new string[] { "K144HS0" };
        internal static readonly String[] HKASupportPrinterList = new string[] { "HKA57", "HKA80" };
        /// <summary>
        /// The middle entry is read from GlobalConst rather than written as a literal. The HS brand
        /// receives this array itself, so its contents are shared with any other holder of the
        /// reference.
        /// </summary>
        internal static readonly String[] HSSupportPrinterList = new string[] { "TP806", GlobalConst.Briteto_TP808, "TP808-H" };
        internal static readonly String[] HS_BSupportPrinterList = new string[] { "PM251", "PM271", "PM381", "PM281-K", "PM382-K","PM361" };
        /// <summary>
        /// LPQ58 here duplicates an entry of the DALNERIX_LPQ and factory BRITETO lists. The JANZ
        /// brand still gets all five names, repeats included.
        /// </summary>
        internal static readonly String[] JANZSupportPrinterList = new string[] { "JZ-PT250", "JZ-PT350", "LPQ58", "JZ-PT250-L" , "JZ-PT260" };
        internal static readonly String[] JensenSupportPrinterList = new string[] { "JPOS873" };
        internal static readonly String[] KMSupportPrinterList = new string[] { "KM-100", "KM-1100", "KM-100S", "KM-100HD", "KM-108", "KM-108BT", "KM-118", "KM-118BT", "KM-118C", "KM-118HD",
            "KM-200", "KM-200SP","KM-218", "KM-218M", "KM-218BT", "KM-218PRE", "KM-300BU", "KM-300S", "KM-218ME" };
        internal static readonly String[] KM_ASupportPrinterList = new string[] { "KM-118Q", "KM-118A", "KM-118Z", "KM-118N", "KM-118K" };
        /// <summary>
        /// Three of the four names come from GlobalPrintConst, and only CX418 is a literal. This is
        /// returned for the KM_COMER brand, which is separate from the KM and KM_A brands.
        /// </summary>
        internal static readonly String[] KM_COMER__SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_1069(), GlobalPrintConst.GetDef__CModelName_2071(), GlobalPrintConst.GetDef__CModelName_1074(), "CX418" };
        internal static readonly String[] KoresSupportPrinterList = new string[] { "Endura RP32USE" };
        internal static readonly String[] KposSupportPrinterList = new string[] { "KPOS HY80" };
        internal static readonly String[] DALNERIX_TP80CL_1_SupportPrinterList = new string[] { "TP80CL" };
        internal static readonly String[] LANDISupportPrinterList = new string[] { "KP806" };
        internal static readonly String[] LWSupportPrinterList = new string[] { "LW-888" };
        internal static readonly String[] LWQRSupportPrinterList = new string[] { "LW-888", "QR-580" };
        /// <summary>
        /// Holds the four literal models G58, G80, G80i and Q80, plus G91 and three
        /// GlobalPrintConst names. The MPRINT brand receives this array itself.
        /// </summary>
        internal static readonly String[] MPRINTSupportPrinterList = new string[] { "G58", "G80", "G80i", "G91", "Q80", GlobalPrintConst.GetDef__CModelName_TP80BE__F80(), GlobalPrintConst.GetDef__CModelName_TP80BL__F80U(), GlobalPrintConst.GetDef__CModelName_TP80C__F91()};
        /// <summary>
        /// Shares its four names with the MPRINT list, but it is a separate array without G91 or
        /// the GlobalPrintConst entries. Editing one of the two leaves the other unchanged.
        /// </summary>
        internal static readonly String[] MERTECHSupportPrinterList = new string[] { "G58", "G80", "G80i", "Q80" };
        internal static readonly String[] MIRSupportPrinterList = new string[] { "RPMB" };
        internal static readonly String[] MITSUSupportPrinterList = new string[] { "TP80V-F", "RP-809F", "TP80V" };
        /// <summary>
        /// Eleven names for the MKT_HLP brand. The DEBUG merge copies this block last, so its final
        /// name lands in the last slot of the merged array.
        /// </summary>
        internal static readonly String[] MKTHLPSupportPrinterList = new string[] { "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "LPG4", "YT102", "JT888", "G42", "G42S", "G42D" };
        internal static readonly String[] MultipurposeSupportPrinterList = new string[] { "Multipurpose Printer" };
        /// <summary>
        /// Two of the three entries are GlobalPrintConst results fixed at static initialization.
        /// TP70 is the only literal.
        /// </summary>
        internal static readonly String[] ONIXSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2094(), "TP70", GlobalPrintConst.GetDef__CModelName_2096() };
        internal static readonly String[] OXHOOSupportPrinterList = new string[] { "TP85", "TP90" };
        internal static readonly String[] PakindaSupportPrinterList = new string[] { "KD-100", "HLP106E" };
        internal static readonly String[] PANACHESupportPrinterList = new string[] { "VT400" };
        internal static readonly String[] PATSupportPrinterList = new string[] { "PAT-120" };
        internal static readonly String[] PICCOSupportPrinterList = new string[] { "PICCO" };
        internal static readonly String[] PPOSSupportPrinterList = new string[] { "STEP-5e" };
        /// <summary>
        /// Model names with spaces and mixed case are kept verbatim, for example "Basic 200" next
        /// to "BASIC 230". No case folding happens in this class.
        /// </summary>
        internal static readonly String[] POS_DSupportPrinterList = new string[] { "BASIC 230", "BASIC 230 STYLE", "PRO 260 STYLE", "TP300 PRO", "Basic 200" };
        internal static readonly String[] POSLABSupportPrinterList = new string[] { "TP805" };
        internal static readonly String[] ProtechSupportPrinterList = new string[] { "PDAC-9100" };
        internal static readonly String[] PRTPRTSupportPrinterList = new string[] { "KT312" };
        internal static readonly String[] QRSupportPrinterList = new string[] { "QR-580" };
        internal static readonly String[] RAISERSupportPrinterList = new string[] { "TP 3260", GlobalPrintConst.GetDef__CModelName_2073() };
        internal static readonly String[] RCHSupportPrinterList = new string[] { "PRP 100", "PRP 110", "PRP 60", "PRP 60 Wifi"};
        /// <summary>
        /// No brand case returns this list directly. Within this class only the DEBUG merge reads
        /// it, which counts it first in its sum but copies it seventh.
        /// </summary>
        internal static readonly String[] ReferencePrinterList = new string[] { "TM-T88IV", "TM-T88V", "EasyCoder PX4i" };
        internal static readonly String[] RETSOLSupportPrinterList = new string[] { "RTP-80", "TP806", "TP806L", "TP806A" };
        internal static readonly String[] SATSupportPrinterList = new string[] { "SAT15TUS", "SAT15T2U", "SAT23TUS", "SAT23TUSE", "SAT38TUSE", "SATQ10BT", "SATQ10USE", "SAT Q15 U" };
        internal static readonly String[] SFSupportPrinterList = new string[] { "HM-R300" };
        internal static readonly String[] SICARSupportPrinterList = new string[] { "WL88S", GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88() };
        internal static readonly String[] SMSupportPrinterList = new string[] { "LTP04347", "PT483CB1" };
        internal static readonly String[] SPSupportPrinterList = new string[] { "SP2430" };
        internal static readonly String[] StarSupportPrinterList = new string[] { "SM-L200", "SM-L204", "SM-L300", "SM-L304" };
        internal static readonly String[] SUNSOSupportPrinterList = new string[] { "WTP-800", GlobalPrintConst.GetDef__CModelName_2089(), "WTP-802", "WTP-805W" };
        internal static readonly String[] SyncrownSupportPrinterList = new string[] { "SMP-R381", "SMP-R385", "SMP-R386", "SMP-M240", "SMP-M240L", "SMP-M250","SMP-L258","SMP-L380" };
        internal static readonly String[] TengenSupportPrinterList = new string[] { "ELP-168ES", "ELP-108ES", "ELP-188SS", "ELP-M601" };
        internal static readonly String[] TP582SSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() };
        /// <summary>
        /// Holds 29 names for the TP80X_TOOL brand. Many of them repeat entries of other lists
        /// here, such as the DT, Aisino, Syncrown, HKA and UtmostTest lists. All of them are
        /// returned as one flat array, repeats included.
        /// </summary>
        internal static readonly String[] TP80X_TOOLSupportPrinterList = new string[] { "TP801", "TP805", "TP806", "HTP80A", "HTP80B", "POS80A", "POS80B", "POS80C", "POS58A",
            "DT-210", "DT-230", "WT-810", "WT-820", "SMP-R381", "SMP-R385", "SMP-R386","MAX80I", "MAX80II","MAX80III","TM-80","TM-90",
            "POS-801","POS-805", "SGPR-300","PR-7100","PR-7110","P80-A","MPRINT G80","HKA80"};
        internal static readonly String[] TyssoSupportPrinterList = new string[] { "MP-3310" };
        internal static readonly String[] Unnion_TSupportPrinterList = new string[] { "UNTP18" };
        /// <summary>
        /// The UT brand gets these three models. All three also sit in both BRITETO lists.
        /// </summary>
        internal static readonly String[] UtmostTestSupportPrinterList = new string[] { "TP801", "TP805", "TP806" };
        internal static readonly String[] VENUSSupportPrinterList = new string[] { "XPRT-085H", "XPRT-085HF" };
        /// <summary>
        /// Its only entry is the same GlobalPrintConst call that appears inside the MKT list, so
        /// Verifone shows one model that MKT and DIGI also show.
        /// </summary>
        internal static readonly String[] VerifoneSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2109() };
        internal static readonly String[] VLSupportPrinterList = new string[] { "RIPACPRINT" };
        internal static readonly String[] Vline80SupportPrinterList = new string[] { "Vline80", "Vline80L" };
        internal static readonly String[] WINTECSupportPrinterList = new string[] { "WIN92PT" };
        internal static readonly String[] WintecSupportPrinterList = new string[] { "PP-82" };
        internal static readonly String[] WT567SupportPrinterList = new string[] { "WT567" };
        internal static readonly String[] YUNSUNSupportPrinterList = new string[] { "Q56C" };
        /// <summary>
        /// Nine names, one of them with non-ASCII characters, kept exactly as written. The YiBao
        /// brand gets this array, and the DEBUG merge copies it between the YUNSUN and AIBAO
        /// blocks.
        /// </summary>
        internal static readonly String[] YiBaoSupportPrinterList = new string[] { "DK888", "DK888Pro", "DK800","DK800Pro","SK888","SK888Plus","SK800","S2","京麦S2" };
        internal static readonly String[] ZUMASupportPrinterList = new string[] { "ZUMA 310D" };
        /// <summary>
        /// Named differently from its neighbours but declared the same way. The switch returns it
        /// for UNICOPOS_Company.
        /// </summary>
        internal static readonly String[] UNICOPOS_Printers = new string[] { "TP80BE(UNICOPOS)" };
        /// <summary>
        /// An empty array that is not null. The BRITETO_Label brand therefore gets zero models
        /// rather than null, and a loop over the result simply does nothing.
        /// </summary>
        internal static readonly String[] BRITETOLabelSupportPrinterList = new string[] { };
        /// <summary>
        /// Both this list and the Neutral_OfPOSBANK list contain GetDef__CModelName_2077, so that
        /// model appears under both brands.
        /// </summary>
        internal static readonly String[] MKT_A5_SupportPrinterList = new string[] { "A5", GlobalPrintConst.GetDef__CModelName_2077() };
        /// <summary>
        /// The first entry comes from GetMNDef_CModelName_1080 and the second from the same 2077
        /// call used in the MKT_A5 list.
        /// </summary>
        internal static readonly String[] Neutral_OfPOSBANK_SupportPrinterList = new string[] { GlobalPrintConst.GetMNDef_CModelName_1080(), GlobalPrintConst.GetDef__CModelName_2077() };
        internal static readonly String[] IT_Print_SupportPrinterList = new string[] { "IT-102" };
        internal static readonly String[] BRITETO_120_SupportPrinterList = new string[] { "BRITETO 120" };
        /// <summary>
        /// Neither this field nor the next is readonly, and both start as null. The
        /// Performax_Company and Quatronic_Company cases of SupportPrinterList fill them with a
        /// one-element array on the first read. Later reads return that same array.
        /// </summary>
        internal static String[] Performax_Printers = null;
        internal static String[] Quatronic_Printers = null;
        /// <summary>
        /// A private scratch array that is rewritten in two places. Every debug-mode read of
        /// SupportPrinterList replaces it, and the DEBUG case replaces it with the merged list it
        /// returns. Reassigning the field later does not alter an array already handed to a caller.
        /// </summary>
        private static String[] DemoSupportPrinterList = null;
        /// <summary>
        /// This field and the null string-array fields that follow are each filled by their own
        /// GetPrts_ getter on first use. Each is then returned as the same instance on every later
        /// call.
        /// </summary>
        internal static string[] EC_T8080E_SupportPrinterList = null;
        internal static string[] SERFORCE_SupportPrinterList = null;
        internal static string[] NPOS_SupportPrinterList = null;
        internal static string[] CCL_SupportPrinterList = null;
        internal static string[] MerchantMate_SupportPrinterList = null;
        internal static string[] Hisense_SupportPrinterList = null;
        /// <summary>
        /// Six literal Histone names, returned for the Histone brand. This list is separate from
        /// the Hisense list, which is built lazily from GlobalPrintConst values.
        /// </summary>
        internal static readonly String[] HistoneSupportPrinterList = new string[] { "HI-TP808-BT", "HI-TP808-ESUBW", "HI-TP808-ESU",
                                                                                  "HI-TP808-WF", "HI-TP808J-ESU", "HI-TP808J-BT" };
        /// <summary>
        /// The MILTECH, GLB, DeliOverseas, Neutral, SENOR and ADVANTECH fields below follow the
        /// same pattern. They stay null until the matching getter assigns them.
        /// </summary>
        internal static string[] MILTECH_SupportPrinterList = null;
        internal static string[] GLB_SupportPrinterList = null;
        internal static string[] DeliOverseas_SupportPrinterList = null;
        internal static string[] Neutral_SupportPrinterList = null;
        internal static string[] SENOR_SupportPrinterList = null;
        internal static string[] ADVANTECH_SupportPrinterList = null;
        /// <summary>
        /// The ProtocolTestingToolA and UpDataSpeedTest getters each fill their field with a single
        /// GlobalPrintConst name.
        /// </summary>
        internal static string[] ProtocolTestingToolA_SupportPrinterList = null;
        internal static string[] UpDataSpeedTest_SupportPrinterList = null;
        /// <summary>
        /// SP900 is also in the default BRITETO list, so it is offered both to iDPRT and to any
        /// brand reading that list.
        /// </summary>
        internal static readonly String[] iDPRTSupportPrinterList = new string[] { "SP900" };
        internal static readonly String[] TussonSupportPrinterList = new string[] { "Optima RP801" };
        internal static readonly String[] iPOS_VN_SupportPrinterList = new string[] { "iTP80", "iTP85","iTP9" };
        internal static readonly String[] XVCSupportPrinterList = new string[] { "MX-55 ENTPlus" };
        /// <summary>
        /// POS80K also appears in the MKT list and in the factory BRITETO list.
        /// </summary>
        internal static readonly String[] AXONSupportPrinterList = new string[] { "POS80K" };
        /// <summary>
        /// T3180 is in both BRITETO lists as well as this one-entry PAX list.
        /// </summary>
        internal static readonly String[] PAXSupportPrinterList = new string[] { "T3180" };
        internal static readonly String[] SPARKSupportPrinterList = new string[] { "SPARK-PP-9000" };
        internal static readonly String[] TVS_ESupportPrinterList = new string[] { "RP 3230","RP 3230 ABW","RP 3350" };
        internal static readonly String[] PoskySupportPrinterList = new string[] { "P1","PSC-E1" };
        internal static readonly String[] SPENTASupportPrinterList = new string[] { "SPR-180P", "SPR-160P" };
        internal static readonly String[] BlueprintSupportPrinterList = new string[] { "BP-T80P", "BP-Q58D", "BP-R80WD" };
        internal static readonly String[] PICCO1SupportPrinterList = new string[] { "PICCO II" };
        internal static readonly String[] SAM4SSupportPrinterList = new string[] { "HCUBE-102S", "HCUBE-102D", "HCUBE-102W" };
        internal static readonly String[] HCUBESupportPrinterList = new string[] { "HCUBE" };
        internal static readonly String[] POSITIVOSupportPrinterList = new string[] { "TP80L" };
        internal static readonly String[] ConcordSupportPrinterList = new string[] { "CP-650" };
        internal static readonly String[] SENOR_TWSupportPrinterList = new string[] { "GTP-186" };
        internal static readonly String[] FTXSupportPrinterList = new string[] { "TDR080UE", "TDR058U" };
        internal static readonly String[] KASSENSupportPrinterList = new string[] { "KP3250" };
        /// <summary>
        /// TP808S is in both BRITETO lists too. The lowercase name matches the enum member used in
        /// the switch.
        /// </summary>
        internal static readonly String[] wixtarSupportPrinterList = new string[] { "TP808S" };
        internal static readonly String[] CODESOFTSupportPrinterList = new string[] { "PL-80H" };
        internal static string[] GetPrts_BRITETOSupportPrinterList()
        {
            // The style field decides which BRITETO list is handed out: the long factory list or
            // the shorter default list. Its initial value selects the default list. Only the
            // AfterSales case in SupportPrinterList switches it to the factory list.
            if (GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory == BRITETOSupportPrinterList_Style_Type)
                return BRITETOSupportPrinterList_DalnerixFactory;
            else
                return BRITETOSupportPrinterList;
        }
        /// <summary>
        /// Builds the list for the DALNERIXForPOS_Company brand as an empty array, so that brand
        /// receives zero models instead of null. The first call assigns the field, and every later
        /// call returns that same empty instance.
        /// </summary>
        internal static String[] GetPrts_DALNERIXForPOS_SupportPrinterList()
        {
            // Null is the only trigger for building the array. A non-null array already stored in
            // this internal field is returned unchanged.
            if (null == DALNERIXForPOS_SupportPrinterList)
                DALNERIXForPOS_SupportPrinterList = new String[] {};
            return DALNERIXForPOS_SupportPrinterList;
        }
        /// <summary>
        /// Follows the same lazy pattern as the getter above. The first call stores a one-element
        /// array from GetDef__CModelName_2070, and later calls return it. That same model name is
        /// also in the default BRITETO list.
        /// </summary>
        internal static String[] GetPrts_DALNERIXPrinter_SupportPrinterList()
        {
            if (null == DALNERIXPrinter_SupportPrinterList)
                DALNERIXPrinter_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2070() };
            return DALNERIXPrinter_SupportPrinterList;
        }
        /// <summary>
        /// Builds a fresh array on every call. In debug mode it holds the 7 CBX names followed by
        /// the separator marker and TP808, 9 entries in all. Otherwise it is a 7-entry copy.
        /// Because the result is a copy, writing into it never changes the static CBX list, unlike
        /// most other brand branches.
        /// </summary>
        internal static String[] GetPrts_CBX_SupportPrinterList()
        {
            String[] l_target_list = null;
            String[] l_test_name_list = null;
            int l_int_count;
            int l_int_to;
            int i;

            // 测试........
            if (GlobalUtilityVar.GIsDebug)
            {
                // The first entry is a separator marker, not a model name. It is added to the list
                // like the rest in debug mode, so a consumer may display it or try to select it.
                l_test_name_list = new String[] { "----test(from code____x)----", 
                                    "TP808"
                            };
            }

            // The count covers only the non-null sources, so the target array is exact. Without
            // debug mode the test name list stays null and the result is a copy of
            // CBXSupportPrinterList alone.
            l_int_count = 0;
            // The null checks only guard the count. CBXSupportPrinterList is a readonly field with
            // an initializer, so in practice the CBX block is always counted.
            if (null != Standard.CBXSupportPrinterList)
                l_int_count += Standard.CBXSupportPrinterList.Length;
            if (null != l_test_name_list)
                l_int_count += l_test_name_list.Length;

            l_target_list = new String[l_int_count];

            // l_int_to is the single write cursor for both copy loops. In debug mode the CBX names
            // fill indexes 0 to 6 and the test names fill 7 and 8.
            l_int_to = 0;
            if (null != Standard.CBXSupportPrinterList)
            {
                for (i = 0; i < Standard.CBXSupportPrinterList.Length; i++)
                {
                    l_target_list[l_int_to++] = Standard.CBXSupportPrinterList[i];
                }
            }
            if (null != l_test_name_list)
            {
                for (i = 0; i < l_test_name_list.Length; i++)
                {
                    l_target_list[l_int_to++] = l_test_name_list[i];
                }
            }

            return l_target_list;
        }
        /// <summary>
        /// Returns a merged copy: the Deli names, a separator, the current BRITETO list, then debug
        /// test names. With the default style the result has 34 + 1 + 54 + 15 = 104 entries. After
        /// AfterSales has switched the style it has 34 + 1 + 215 + 15 = 265.
        /// </summary>
        internal static String[] GetPrts_Deli_SupportPrinterList()
        {
            String[] l_target_list = null;
            String[] l_test_name_list = null;
            int l_int_count;
            int l_int_to;
            int i;

            // 测试........
            if (GlobalUtilityVar.GIsDebug)
            {
                // These are debug-only names appended after the Deli and BRITETO models. Names
                // that repeat entries in other lists are kept as they are, with no removal of
                // repeats.
                l_test_name_list = new String[] { "----test(from code____x)----", 
                                    "HM-C120(M11) TestBriteto01", "testprt01", "testprt02", "testprt03", "BRITETO650", "ELGIN i9", "ELGIN i7", "ELGIN i8", 
                                    "TP582S", GlobalPrintConst.GetDef__CModelName_TP582S__TP201C(),
                                    GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88(),
                                    "N31","HM-A300S", GlobalPrintConst.GetDef__CModelName_1051()
                            };
            }

            // The total must count every block written below: the Deli list, the separator plus
            // the BRITETO list, and the test names.
            l_int_count = 0;
            if (null != DeliSupportPrinterList)
                l_int_count += DeliSupportPrinterList.Length;
            // Counting uses the same debug test as the copy step. Without debug mode this Deli
            // helper is never reached, because the switch returns DeliSupportPrinterList directly
            // when not in debug.
            if (GlobalUtilityVar.GIsDebug && null != GetPrts_BRITETOSupportPrinterList())
            {
                // The extra 1 reserves a slot for the separator line written before the BRITETO
                // models below. Removing the separator without removing this 1 leaves a trailing
                // null. Removing the 1 without removing the separator overflows the array.
                l_int_count += (1 + GetPrts_BRITETOSupportPrinterList().Length);
            }
            if (null != l_test_name_list)
                l_int_count += l_test_name_list.Length;

            // Writing order fixes the layout. With the default style, Deli fills 0 to 33, the
            // separator sits at 34, BRITETO fills 35 to 88, and the test names fill 89 to 103.
            l_target_list = new String[l_int_count];

            l_int_to = 0;
            if (null != DeliSupportPrinterList)
            {
                for (i = 0; i < DeliSupportPrinterList.Length; i++)
                {
                    l_target_list[l_int_to++] = DeliSupportPrinterList[i];
                }
            }
            if (GlobalUtilityVar.GIsDebug && null != GetPrts_BRITETOSupportPrinterList())
            {
                // This marker entry sits between the Deli models and the BRITETO models so they
                // can be told apart in a debug list. Its slot is counted by the "1 +" above.
                l_target_list[l_int_to++] = "----test(from BRITETOSupportPrinterList____x)----";
                // GetPrts_BRITETOSupportPrinterList is called again for the bound and for each
                // element. It keeps returning the same static array while the style field stays
                // put, which keeps this loop in step with the count above.
                for (i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++)
                {
                    l_target_list[l_int_to++] = GetPrts_BRITETOSupportPrinterList()[i];
                }
            }
            if (null != l_test_name_list)
            {
                for (i = 0; i < l_test_name_list.Length; i++)
                {
                    l_target_list[l_int_to++] = l_test_name_list[i];
                }
            }

            // The result is a new array on every call. In debug mode the Deli brand therefore
            // never receives the static Deli array itself.
            return l_target_list;
        }
        /// <summary>
        /// Built on first call with one GlobalPrintConst name. The same name also appears in the
        /// factory BRITETO list.
        /// </summary>
        internal static String[] GetPrts_EC_T8080E_SupportPrinterList()
        {
            if (null == EC_T8080E_SupportPrinterList)
                EC_T8080E_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() };
            return EC_T8080E_SupportPrinterList;
        }
        /// <summary>
        /// Five names for SERFORCE_Company: three GlobalPrintConst results and the literals "TP58
        /// BT" and "TP85K". All are fixed by the first call.
        /// </summary>
        internal static String[] GetPrts_SERFORCE_SupportPrinterList()
        {
            if (null == SERFORCE_SupportPrinterList)
                SERFORCE_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(), GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(), 
                                                             GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E() , "TP58 BT", "TP85K"};
            return SERFORCE_SupportPrinterList;
        }
        /// <summary>
        /// Stores one GlobalPrintConst name on the first call and returns the same instance
        /// afterwards.
        /// </summary>
        internal static String[] GetPrts_NPOS_SupportPrinterList()
        {
            if (null == NPOS_SupportPrinterList)
                NPOS_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP808__T800N() };
            return NPOS_SupportPrinterList;
        }
        internal static String[] GetPrts_CCL_SupportPrinterList()
        {
            if (null == CCL_SupportPrinterList)
                CCL_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861(), GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() };
            return CCL_SupportPrinterList;
        }
        internal static String[] GetPrts_MerchantMate_SupportPrinterList()
        {
            if (null == MerchantMate_SupportPrinterList)
                MerchantMate_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP808__MM8080() };
            return MerchantMate_SupportPrinterList;
        }
        /// <summary>
        /// Builds three GlobalPrintConst names on first use for Hisense_Company. These are separate
        /// from the literal HistoneSupportPrinterList that the Histone brand returns.
        /// </summary>
        internal static String[] GetPrts_Hisense_SupportPrinterList()
        {
            if (null == Hisense_SupportPrinterList)
                Hisense_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT(),
                                                            GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW(),
                                                            GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU() };
            return Hisense_SupportPrinterList;
        }
        internal static String[] GetPrts_MILTECH_SupportPrinterList()
        {
            if (null == MILTECH_SupportPrinterList)
                MILTECH_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2056() };
            return MILTECH_SupportPrinterList;
        }
        internal static String[] GetPrts_GLB_SupportPrinterList()
        {
            if (null == GLB_SupportPrinterList)
                GLB_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2058(), GlobalPrintConst.GetDef__CModelName_2064() };
            return GLB_SupportPrinterList;
        }
        internal static String[] GetPrts_DeliOverseas_SupportPrinterList()
        {
            if (null == DeliOverseas_SupportPrinterList)
                DeliOverseas_SupportPrinterList = new String[] { GlobalPrintConst.GetMNDef_CModelName_1090(), GlobalPrintConst.GetDef__CModelName_2115() };
            return DeliOverseas_SupportPrinterList;
        }
        /// <summary>
        /// Like the DALNERIXForPOS getter, this returns an empty non-null array, so Neutral_Company
        /// gets zero models.
        /// </summary>
        internal static String[] GetPrts_Neutral_SupportPrinterList()
        {
            if (null == Neutral_SupportPrinterList)
                Neutral_SupportPrinterList = new String[]{ };
            return Neutral_SupportPrinterList;
        }
        internal static String[] GetPrts_SENOR_SupportPrinterList()
        {
            if (null == SENOR_SupportPrinterList)
                SENOR_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2121(), GlobalPrintConst.GetDef__CModelName_2122(), "TP-228USEBW" };
            return SENOR_SupportPrinterList;
        }
        internal static String[] GetPrts_ADVANTECH_SupportPrinterList()
        {
            if (null == ADVANTECH_SupportPrinterList)
                ADVANTECH_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2123(), "TP 3260", "TP 3250L" };
            return ADVANTECH_SupportPrinterList;
        }
        internal static String[] GetPrts_ProtocolTestingToolA_SupportPrinterList()
        {
            if (null == ProtocolTestingToolA_SupportPrinterList)
                ProtocolTestingToolA_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_1064() };
            return ProtocolTestingToolA_SupportPrinterList;
        }
        internal static String[] GetPrts_UpDataSpeedTest_SupportPrinterList()
        {
            if (null == UpDataSpeedTest_SupportPrinterList)
                UpDataSpeedTest_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_1075() };
            return UpDataSpeedTest_SupportPrinterList;
        }
        /// <summary>
        /// Copies the current BRITETO list and, in debug mode, appends 24 test names. That gives 54
        /// + 24 = 78 entries with the default style and 215 + 24 = 239 with the factory style.
        /// Without debug mode it is a plain copy of 54 or 215 names. GetDef__CModelName_2077 is
        /// listed twice among the test names, so it appears twice.
        /// </summary>
        internal static String[] GetPrts_BRITETO_SupportPrinterList_WithDebugNames()
        {
            String[] l_target_list = null;
            String[] l_test_name_list = null;
            int l_int_count;
            int l_int_to;
            int i;

            // 测试........
            if (GlobalUtilityVar.GIsDebug)
            {
                // These are debug-only names appended to the BRITETO list. Entries are copied as
                // listed, so any name given twice shows up twice in the result.
                l_test_name_list = new String[] { "----test----", 
                                    "HM-C120(M11) TestBriteto01", "testprt01", "testprt02", "testprt03", "BRITETO650", "ELGIN i9", "ELGIN i7", "TP582S", 
                                    "DL-X1", "DL-X2", "DL-X3", "DL-X4", GlobalPrintConst.GetDef__CModelName_TP582S__TP201C(), GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88(),
                                    GlobalPrintConst.GetDef__CModelName_TP808__MM8080(),GlobalPrintConst.GetDef__CModelName_2063(),GlobalPrintConst.GetDef__CModelName_2062(),"A5",
                                    GlobalPrintConst.GetDef__CModelName_2077(), GlobalPrintConst.GetDef__CModelName_1074(), GlobalPrintConst.GetMNDef_CModelName_1080(),
                                    GlobalPrintConst.GetDef__CModelName_2077(), GlobalPrintConst.GetMNDef_CModelName_1090()
                            };
            }

            // The count and the copy both go through GetPrts_BRITETOSupportPrinterList. If the
            // style changes, both follow it.
            l_int_count = 0;
            if (null != GetPrts_BRITETOSupportPrinterList())
                l_int_count += GetPrts_BRITETOSupportPrinterList().Length;
            if (null != l_test_name_list)
                l_int_count += l_test_name_list.Length;

            // This is a fresh array on every call. The BRITETO source arrays are never handed out
            // from this method.
            l_target_list = new String[l_int_count];

            // The cursor starts at zero and only moves forward. It ends equal to l_int_count, so
            // no slot is left null.
            l_int_to = 0;
            // The BRITETO models come first and the debug names after them. Without debug mode
            // only the models are copied.
            if (null != GetPrts_BRITETOSupportPrinterList())
            {
                for (i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++)
                {
                    l_target_list[l_int_to++] = GetPrts_BRITETOSupportPrinterList()[i];
                }
            }
            // Test names go after the last model. With the default style in debug mode they occupy
            // indexes 54 to 77.
            if (null != l_test_name_list)
            {
                for (i = 0; i < l_test_name_list.Length; i++)
                {
                    l_target_list[l_int_to++] = l_test_name_list[i];
                }
            }

            // The caller owns this new array. Changing it affects neither the BRITETO arrays nor
            // later calls.
            return l_target_list;
        }
        /// <summary>
        /// A read-only static property, so every read reruns the getter. Depending on the brand and
        /// debug mode, a read can allocate new arrays, read a file, or change the style field.
        /// </summary>
        internal static String[] SupportPrinterList
        {
            get
            {
                #region 测试........
                // This block runs before the brand switch on every read of SupportPrinterList in
                // debug mode, whatever brand is configured.
                if (GlobalUtilityVar.GIsDebug)
                {
                    // Every debug-mode read first resets the scratch field to four null slots. The
                    // file branch below may then replace it, and the DEBUG case overwrites it
                    // again.
                    DemoSupportPrinterList = new String[4];

                    // 测试........
                    if (GlobalUtilityVar.GIsDebug && File.Exists("C:\\xx20190807083000\\briteto20190807083000_txt"))
                    {
                        // The using block disposes the reader even if a read throws. No exception
                        // is caught here, so an error while opening or reading the file propagates
                        // to whoever read SupportPrinterList.
                        using (StreamReader l_sr = new StreamReader("C:\\xx20190807083000\\briteto20190807083000_txt"))
                        {
                            string line;
                            List<string> l_list_string = new List<string>();
                            // ReadLine returns null only at end of stream, which ends the loop.
                            // Each returned line comes without its line terminator.
                            while ((line = l_sr.ReadLine()) != null)
                            {
                                // A line is skipped only when its first character is a semicolon,
                                // because only then does IndexOf return 0. An empty line gives -1
                                // and is kept. So is "TP80A;x", whose semicolon is at index 5.
                                if (0 != line.IndexOf(";"))
                                    l_list_string.Add(line);
                            }
                            // The kept lines are copied into an array sized to their count,
                            // replacing the four-slot array set above. Ten kept lines give a
                            // ten-element array.
                            DemoSupportPrinterList = new String[l_list_string.Count];
                            for (int i = 0; i < l_list_string.Count; i++)
                                DemoSupportPrinterList[i] = l_list_string[i];
                        }
                    }
                }
                #endregion 测试........

                #region 根据 company 返回 不同的 SupportPrinterList
                // Every case returns, so no case falls into another. A brand with no case reaches
                // the default return after the switch.
                switch (Standard.company)
                {
                    // Dealer gets the current-style BRITETO array itself, with no debug names and
                    // no copy. The default branch after the switch instead returns a copy that
                    // carries test names in debug mode.
                    case OemCompany.Dealer: return GetPrts_BRITETOSupportPrinterList();
                    case OemCompany.DASCOM: return DTSupportPrinterList;
                    case OemCompany.Aisino: return AisinoSupportPrinterList;
                    case OemCompany.AG: return AGSupportPrinterList;
                    case OemCompany.ZUMA: return ZUMASupportPrinterList;
                    // MKT and DIGI share one case label group and return the same array reference.
                    case OemCompany.MKT:
                    case OemCompany.DIGI: return MKTSupportPrinterList;
                    case OemCompany.Elgin: return ElginSupportPrinterList;
                    case OemCompany.Syncrown: return SyncrownSupportPrinterList;
                    case OemCompany.Clientron: return ClientronSupportPrinterList;
                    case OemCompany.STAR: return StarSupportPrinterList;
                    case OemCompany.MPRINT: return MPRINTSupportPrinterList;
                    case OemCompany.PANACHE: return PANACHESupportPrinterList;
                    case OemCompany.Fiscat: return FiscatSupportPrinterList;
                    case OemCompany.KM: return KMSupportPrinterList;
                    case OemCompany.KM_A: return KM_ASupportPrinterList;
                    case OemCompany.KM_COMER: return KM_COMER__SupportPrinterList;
                    case OemCompany.LW: return LWSupportPrinterList;
                    case OemCompany.SF: return SFSupportPrinterList;
                    case OemCompany.QR: return QRSupportPrinterList;
                    case OemCompany.RCH: return RCHSupportPrinterList;
                    case OemCompany.LWQR: return LWQRSupportPrinterList;
                    case OemCompany.CAS: return CASSupportPrinterList;
                    case OemCompany.CST: return CSTSupportPrinterList;
                    case OemCompany.Jensen: return JensenSupportPrinterList;
                    case OemCompany.CST106: return CST106SupportPrinterList;
                    case OemCompany.DALNERIX_LPQ: return DALNERIX_LPQSupportPrinterList;
                    case OemCompany.DALNERIX_FFSP: return DALNERIX_FFSPSupportPrinterList;
                    case OemCompany.MKT_HLP: return MKTHLPSupportPrinterList;
                    case OemCompany.SP: return SPSupportPrinterList;
                    case OemCompany.Kores: return KoresSupportPrinterList;
                    case OemCompany.Kpos: return KposSupportPrinterList;
                    case OemCompany.DALNERIX_TP80CL_1_Company: return DALNERIX_TP80CL_1_SupportPrinterList;
                    case OemCompany.CB5V: return CB5VSupportPrinterList;
                    case OemCompany.VL: return VLSupportPrinterList;
                    case OemCompany.POS_D: return POS_DSupportPrinterList;
                    case OemCompany.Flash: return FlashSupportPrinterList;
                    case OemCompany.PAT: return PATSupportPrinterList;
                    case OemCompany.SM: return SMSupportPrinterList;
                    case OemCompany.HKA: return HKASupportPrinterList;
                    case OemCompany.PPOS: return PPOSSupportPrinterList;
                    case OemCompany.Datavan: return DatavanSupportPrinterList;
                    case OemCompany.HS: return HSSupportPrinterList;
                    case OemCompany.HS_B: return HS_BSupportPrinterList;
                    case OemCompany.DALNERIX_TP806BM: return DALNERIX_TP806BMSupportPrinterList;
                    case OemCompany.TY: return MultipurposeSupportPrinterList;
                    // The CBX brand gets a merged copy, which adds test names in debug mode, not
                    // the static array.
                    case OemCompany.CBX: return GetPrts_CBX_SupportPrinterList();
                    case OemCompany.POSLAB: return POSLABSupportPrinterList;
                    case OemCompany.Protech: return ProtechSupportPrinterList;
                    case OemCompany.TP80X_TOOL: return TP80X_TOOLSupportPrinterList;
                    case OemCompany.UT: return UtmostTestSupportPrinterList;
                    case OemCompany.Tengen: return TengenSupportPrinterList;
                    case OemCompany.LANDI: return LANDISupportPrinterList;
                    case OemCompany.COASTLINE: return COASTLINESupportPrinterList;
                    case OemCompany.PICCO: return PICCOSupportPrinterList;
                    case OemCompany.AOKIA: return AOKIASupportPrinterList;
                    case OemCompany.ADLER: return ADLERSupportPrinterList;
                    case OemCompany.ADPOS: return ADPOSSupportPrinterList;
                    case OemCompany.ONIX: return ONIXSupportPrinterList;
                    case OemCompany.OXHOO: return OXHOOSupportPrinterList;
                    case OemCompany.JANZ: return JANZSupportPrinterList;
                    case OemCompany.YUNSUN: return YUNSUNSupportPrinterList;
                    // Only debug mode gets the merged Deli list with the BRITETO models and test
                    // names. Without debug mode the result is the plain static array. Callers can
                    // receive that array itself, so writing into the result changes it for every
                    // later caller.
                    case OemCompany.Deli: return GlobalUtilityVar.GIsDebug ? GetPrts_Deli_SupportPrinterList() : DeliSupportPrinterList;
                    case OemCompany.DeliPOS: return DeliPOSSupportPrinterList;
                    case OemCompany.DuraPos: return DuraPosSupportPrinterList;
                    case OemCompany.YiBao: return YiBaoSupportPrinterList;
                    case OemCompany.AIBAO: return AIBAOSupportPrinterList;
                    case OemCompany.Flytech: return FlytechSupportPrinterList;
                    case OemCompany.PRTPRT: return PRTPRTSupportPrinterList;
                    case OemCompany.Pakinda: return PakindaSupportPrinterList;
                    case OemCompany.BEST: return BESTSupportPrinterList;
                    case OemCompany.ELGIN_106: return ELGIN_106SupportPrinterList;
                    case OemCompany.Elitepos: return EliteposSupportPrinterList;
                    case OemCompany.Unnion_T: return Unnion_TSupportPrinterList;
                    case OemCompany.RAISER: return RAISERSupportPrinterList;
                    case OemCompany.RETSOL: return RETSOLSupportPrinterList;
                    case OemCompany.Element: return ElementSupportPrinterList;
                    case OemCompany.BRITETO_G: return BRITETO_GSupportPrinterList;
                    case OemCompany.BRITETO_HC: return BRITETO_HCSupportPrinterList;
                    case OemCompany.BRITETO_TP805L: return BRITETO_TP805LSupportPrinterList;
                    case OemCompany.FEC: return FECSupportPrinterList;
                    case OemCompany.SAT: return SATSupportPrinterList;
                    case OemCompany.MIR: return MIRSupportPrinterList;
                    case OemCompany.MITSU: return MITSUSupportPrinterList;
                    case OemCompany.SICAR: return SICARSupportPrinterList;
                    case OemCompany.SUNSO: return SUNSOSupportPrinterList;
                    case OemCompany.BAYAMAX: return BAYAMAXSupportPrinterList;
                    case OemCompany.Tysso: return TyssoSupportPrinterList;
                    case OemCompany.VENUS: return VENUSSupportPrinterList;
                    case OemCompany.Verifone: return VerifoneSupportPrinterList;
                    case OemCompany.Vline80: return Vline80SupportPrinterList;
                    case OemCompany.PR7120: return PR7120SupportPrinterList;
                    case OemCompany.FFKP6E01: return FFKP6E01SupportPrinterList;
                    case OemCompany.WINTEC: return WINTECSupportPrinterList;
                    case OemCompany.Wintec: return WintecSupportPrinterList;
                    case OemCompany.WT567: return WT567SupportPrinterList;
                    case OemCompany.TP582S: return TP582SSupportPrinterList;
                    case OemCompany.PRINTER: return PRINTERSupportPrinterList;
                    // UNICOPOS_Company gets the one-element readonly array, returned by reference.
                    case OemCompany.UNICOPOS_Company: return UNICOPOS_Printers;
                    // Performax is filled inline rather than through a GetPrts_ getter. The null
                    // check means only the first read allocates, and later reads return the same
                    // "RP1000" array.
                    case OemCompany.Performax_Company:
                        if (null == Performax_Printers)
                            Performax_Printers = new string[] { "RP1000" };
                        return Performax_Printers;
                    // Uses the same inline lazy fill as Performax, with the single model "RP950".
                    case OemCompany.Quatronic_Company:
                        if (null == Quatronic_Printers)
                            Quatronic_Printers = new string[] { "RP950" };
                        return Quatronic_Printers;
                    // Returns the empty label list, so this brand sees zero models.
                    case OemCompany.BRITETO_Label: return BRITETOLabelSupportPrinterList;
                    case OemCompany.MKT_A5: return MKT_A5_SupportPrinterList;
                    case OemCompany.Neutral_OfPOSBANK_Company: return Neutral_OfPOSBANK_SupportPrinterList;
                    case OemCompany.IT_Print_Company: return IT_Print_SupportPrinterList;
                    case OemCompany.BRITETO_120_Company: return BRITETO_120_SupportPrinterList;
                    // The brands from here to GetPrts_UpDataSpeedTest go through getters that
                    // build their array on first call and return that instance afterwards.
                    case OemCompany.EC_T8080E_Company: return GetPrts_EC_T8080E_SupportPrinterList();
                    case OemCompany.SERFORCE_Company: return GetPrts_SERFORCE_SupportPrinterList();
                    case OemCompany.NPOS_Company: return GetPrts_NPOS_SupportPrinterList();
                    case OemCompany.CCL_Company: return GetPrts_CCL_SupportPrinterList();
                    case OemCompany.MerchantMate_Company: return GetPrts_MerchantMate_SupportPrinterList();
                    case OemCompany.Hisense_Company: return GetPrts_Hisense_SupportPrinterList();
                    // Histone returns its literal array directly, while Hisense above goes through
                    // a lazy getter.
                    case OemCompany.Histone: return HistoneSupportPrinterList;
                    case OemCompany.MILTECH_Company: return GetPrts_MILTECH_SupportPrinterList();
                    case OemCompany.GLB_Company: return GetPrts_GLB_SupportPrinterList();
                    case OemCompany.DeliOverseas_Company: return GetPrts_DeliOverseas_SupportPrinterList();
                    // Neutral_Company and DALNERIXForPOS_Company both end up with an empty array
                    // from their getters.
                    case OemCompany.Neutral_Company: return GetPrts_Neutral_SupportPrinterList();
                    case OemCompany.SENOR_Company: return GetPrts_SENOR_SupportPrinterList();
                    case OemCompany.SENOR_TW: return SENOR_TWSupportPrinterList;
                    case OemCompany.FTX: return FTXSupportPrinterList;
                    case OemCompany.KASSEN: return KASSENSupportPrinterList;
                    case OemCompany.wixtar: return wixtarSupportPrinterList;
                    case OemCompany.CODESOFT: return CODESOFTSupportPrinterList;
                    case OemCompany.ADVANTECH_Company: return GetPrts_ADVANTECH_SupportPrinterList();
                    case OemCompany.DALNERIXForPOS_Company: return GetPrts_DALNERIXForPOS_SupportPrinterList();
                    case OemCompany.DALNERIXPrinter_Company: return GetPrts_DALNERIXPrinter_SupportPrinterList();
                    case OemCompany.ProtocolTestingToolA_Company: return GetPrts_ProtocolTestingToolA_SupportPrinterList();
                    case OemCompany.UpDataSpeedTest_Company: return GetPrts_UpDataSpeedTest_SupportPrinterList();
                    // A new one-element array is created on every read. Writes to it do not
                    // persist, and two reads give different instances with equal contents.
                    case OemCompany.FT800_Special_Company: return new string[] { "FT800" };
                    case OemCompany.iDPRT: return iDPRTSupportPrinterList;
                    case OemCompany.Tusson: return TussonSupportPrinterList;
                    case OemCompany.iPOS_VN: return iPOS_VN_SupportPrinterList;
                    case OemCompany.XVC: return XVCSupportPrinterList;
                    case OemCompany.AXON: return AXONSupportPrinterList;
                    case OemCompany.PAX: return PAXSupportPrinterList;
                    case OemCompany.SPARK: return SPARKSupportPrinterList;
                    case OemCompany.TVS_E: return TVS_ESupportPrinterList;
                    case OemCompany.Posky: return PoskySupportPrinterList;
                    case OemCompany.MERTECH: return MERTECHSupportPrinterList;
                    case OemCompany.SPENTA: return SPENTASupportPrinterList;
                    case OemCompany.Blueprint: return BlueprintSupportPrinterList;
                    case OemCompany.PICCO1: return PICCO1SupportPrinterList;
                    case OemCompany.Concord: return ConcordSupportPrinterList;
                    case OemCompany.HCUBE: return HCUBESupportPrinterList;
                    case OemCompany.SAM4S: return SAM4SSupportPrinterList;
                    case OemCompany.POSITIVO: return POSITIVOSupportPrinterList;
                    #region for debug
                    // The DEBUG brand merges many brand lists into one array. The merged list
                    // always starts with the BRITETO models, in whichever style is current.
                    case OemCompany.DEBUG:
                        // Sums 29 source lengths. With the default style that is 54 BRITETO names
                        // plus 140 from the other lists, 194 in all. After AfterSales has switched
                        // the style it is 215 + 140 = 355. Every list added here must also get a
                        // copy loop below, and the reverse, or the array ends with nulls or
                        // overflows.
                        int l_int_count = ReferencePrinterList.Length + GetPrts_BRITETOSupportPrinterList().Length
                                                + DTSupportPrinterList.Length + VLSupportPrinterList.Length + SMSupportPrinterList.Length
                                                + ZUMASupportPrinterList.Length + FiscatSupportPrinterList.Length + ElginSupportPrinterList.Length
                                                + HKASupportPrinterList.Length + KMSupportPrinterList.Length + KM_ASupportPrinterList.Length
                                                + SyncrownSupportPrinterList.Length + PPOSSupportPrinterList.Length
                                                + DeliSupportPrinterList.Length + DeliPOSSupportPrinterList.Length
                                                + ELGIN_106SupportPrinterList.Length + YUNSUNSupportPrinterList.Length + YiBaoSupportPrinterList.Length
                                                + AIBAOSupportPrinterList.Length + FlytechSupportPrinterList.Length
                                                + TengenSupportPrinterList.Length + AOKIASupportPrinterList.Length + ADLERSupportPrinterList.Length
                                                + PakindaSupportPrinterList.Length + Unnion_TSupportPrinterList.Length + RETSOLSupportPrinterList.Length
                                                + MKTHLPSupportPrinterList.Length + BRITETO_GSupportPrinterList.Length + StarSupportPrinterList.Length;
                        // This replaces whatever the debug-file block put in the scratch field.
                        // The same field is then filled and returned.
                        DemoSupportPrinterList = new String[l_int_count];
                        // j is the single write cursor across all 29 copy loops. Each loop starts
                        // exactly where the previous one stopped.
                        int i, j;
                        j = 0;
                        // GetPrts_BRITETOSupportPrinterList is read again on every pass. The
                        // style field does not change inside this loop, so each call returns the
                        // same array that the count above used.
                        for (i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++)
                        {
                            DemoSupportPrinterList[j++] = GetPrts_BRITETOSupportPrinterList()[i];
                        }

                        // With the default style the BRITETO names fill 0 to 53, so the two DT
                        // names land at 54 and 55.
                        for (i = 0; i < DTSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = DTSupportPrinterList[i];
                        }

                        for (i = 0; i < VLSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = VLSupportPrinterList[i];
                        }

                        for (i = 0; i < SMSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = SMSupportPrinterList[i];
                        }

                        for (i = 0; i < FiscatSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = FiscatSupportPrinterList[i];
                        }

                        for (i = 0; i < ZUMASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = ZUMASupportPrinterList[i];
                        }

                        // The reference models are counted first in the sum but copied here, after
                        // ZUMA. The order of the sum does not matter, only that each list appears
                        // once in it.
                        for (i = 0; i < ReferencePrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = ReferencePrinterList[i];
                        }

                        for (i = 0; i < ElginSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = ElginSupportPrinterList[i];
                        }

                        for (i = 0; i < HKASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = HKASupportPrinterList[i];
                        }

                        for (i = 0; i < KMSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = KMSupportPrinterList[i];
                        }

                        for (i = 0; i < KM_ASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = KM_ASupportPrinterList[i];
                        }

                        for (i = 0; i < SyncrownSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = SyncrownSupportPrinterList[i];
                        }

                        for (i = 0; i < PPOSSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = PPOSSupportPrinterList[i];
                        }

                        // Only the 34 plain Deli names are copied here. The separator and test
                        // names come from GetPrts_Deli_SupportPrinterList and are not part of this
                        // merge.
                        for (i = 0; i < DeliSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = DeliSupportPrinterList[i];
                        }

                        for (i = 0; i < DeliPOSSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = DeliPOSSupportPrinterList[i];
                        }

                        for (i = 0; i < ELGIN_106SupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = ELGIN_106SupportPrinterList[i];
                        }

                        for (i = 0; i < YUNSUNSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = YUNSUNSupportPrinterList[i];
                        }

                        for (i = 0; i < YiBaoSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = YiBaoSupportPrinterList[i];
                        }

                        for (i = 0; i < AIBAOSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = AIBAOSupportPrinterList[i];
                        }

                        for (i = 0; i < FlytechSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = FlytechSupportPrinterList[i];
                        }

                        for (i = 0; i < TengenSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = TengenSupportPrinterList[i];
                        }

                        for (i = 0; i < AOKIASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = AOKIASupportPrinterList[i];
                        }

                        for (i = 0; i < ADLERSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = ADLERSupportPrinterList[i];
                        }

                        for (i = 0; i < PakindaSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = PakindaSupportPrinterList[i];
                        }

                        for (i = 0; i < Unnion_TSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = Unnion_TSupportPrinterList[i];
                        }

                        for (i = 0; i < RETSOLSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = RETSOLSupportPrinterList[i];
                        }

                        for (i = 0; i < BRITETO_GSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = BRITETO_GSupportPrinterList[i];
                        }

                        for (i = 0; i < StarSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = StarSupportPrinterList[i];
                        }

                        // After this last block j equals l_int_count, 194 with the default style,
                        // so every slot has been written.
                        for (i = 0; i < MKTHLPSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[j++] = MKTHLPSupportPrinterList[i];
                        }
                        // Returns the scratch field itself. The next read that reaches the debug
                        // block or this case points the field at a new array, while this caller
                        // keeps the old one.
                        return DemoSupportPrinterList;
                    #endregion

                    // Assigning the style here changes a static field, so every later call to
                    // GetPrts_BRITETOSupportPrinterList, for any brand, returns the factory list
                    // instead of the shorter one. The assignment must come before the call below,
                    // because that call reads the style through GetPrts_BRITETOSupportPrinterList
                    // to decide which list to copy.
                    case OemCompany.AfterSales:
                        BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;
                        // In debug mode the result is the 215 factory models plus 24 test names,
                        // 239 in all. Otherwise it is a copy of the 215 factory models alone.
                        return GetPrts_BRITETO_SupportPrinterList_WithDebugNames();
                }
                // Brands with no case of their own fall through to this list. That covers the
                // BRITETO brand itself, which is not named in the switch. In debug mode the
                // returned copy also carries the test entries.
                return GetPrts_BRITETO_SupportPrinterList_WithDebugNames();
                #endregion
            }
        }
        /// <summary>
        /// Forwards an empty string as the model name to the BasePrinter constructor and does
        /// nothing else.
        /// </summary>
        public Standard()
            : base("")
        {
        }
        /// <summary>
        /// Forwards the given model name unchanged to BasePrinter. Nothing in this class checks it
        /// against SupportPrinterList, so any string is passed on.
        /// </summary>
        public Standard(String strModelName)
            : base(strModelName)
        {
        }
    }
}
