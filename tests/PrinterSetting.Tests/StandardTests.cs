/*
 * Checks which model list Standard.SupportPrinterList gives for each OemCompany and debug setting,
 * and that the language init methods fill GlobalLangVar texts. Standard and GlobalUtilityVar are
 * static, so every test changes state the others see.
 */
using System;
using BRITETO.Printer;
using Xunit;

namespace BRITETO.Tests
{
    public class StandardTests : IDisposable
    {
        /// <summary>
        /// Puts company, BRITETO list style and debug flag back to their starting values after each
        /// test. After AfterSales, later BRITETO reads keep returning the 215-entry list, which is
        /// why the style is reset here too.
        /// </summary>
        public void Dispose()
        {
            Standard.company = OemCompany.BRITETO;
            Standard.BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts;
            GlobalUtilityVar.GIsDebug = false;
        }

        [Fact]
        public void CompanyWithItsOwnListGetsIt()
        {
            Standard.company = OemCompany.Elgin;
            // The order is checked as well as the contents.
            Assert.Equal(new String[] { "ELGIN i9", "ELGIN i7", "MP4200" }, Standard.SupportPrinterList);
        }

        [Fact]
        public void BritetoFallsThroughToTheBritetoList()
        {
            Standard.company = OemCompany.BRITETO;
            // Equal compares the entries one by one, not the array instance.
            Assert.Equal(Standard.BRITETOSupportPrinterList, Standard.SupportPrinterList);
        }

        [Fact]
        public void DebugMergesTheListsWithNoEmptySlot()
        {
            GlobalUtilityVar.GIsDebug = true;
            Standard.company = OemCompany.DEBUG;
            String[] tmpList = Standard.SupportPrinterList;

            // Debug merges several lists, and no slot of the merged array may be left null.
            Assert.DoesNotContain(null, tmpList);
            Assert.Contains("TM-T88V", tmpList);
            Assert.Contains("SM-L304", tmpList);
            // The merged list must start with TP582.
            Assert.Equal("TP582", tmpList[0]);
        }

        [Fact]
        public void AfterSalesSwitchesEveryLaterBritetoReadToTheFactoryList()
        {
            Standard.company = OemCompany.AfterSales;
            // Both reads, under AfterSales and then under BRITETO again, must return 215 entries,
            // since the AfterSales read leaves the list style changed.
            Assert.Equal(215, Standard.SupportPrinterList.Length);
            Assert.Contains("TP80NC-M", Standard.SupportPrinterList);
            Standard.company = OemCompany.BRITETO;
            Assert.Equal(215, Standard.SupportPrinterList.Length);
            Assert.Contains("TL31", Standard.SupportPrinterList);
        }

        [Fact]
        public void DeliAddsBritetoAndTestModelsOnlyInDebug()
        {
            Standard.company = OemCompany.Deli;
            // With debug off, Deli gets the very same array instance, not a copy.
            Assert.Same(Standard.DeliSupportPrinterList, Standard.SupportPrinterList);

            GlobalUtilityVar.GIsDebug = true;
            String[] tmpList = Standard.SupportPrinterList;
            Assert.DoesNotContain(null, tmpList);
            // The debug list is the Deli list, one more entry, the whole BRITETO list and 15 test
            // models. With lists of 4 and 20, for instance, that makes 4 + 1 + 20 + 15 = 40
            // entries.
            Assert.Equal(Standard.DeliSupportPrinterList.Length + 1 + Standard.BRITETOSupportPrinterList.Length + 15, tmpList.Length);
            Assert.Contains("TP80BE", tmpList);
            Assert.Contains("testprt01", tmpList);
        }

        [Fact]
        public void EachLanguageInitSetsItsTexts()
        {
            GlobalLangVar.InitLanguage_en_US();
            Assert.Equal("Printer Utility", GlobalLangVar.SLang_Pos_00020002_11);
            Assert.Equal("Half Cutting Blade Steps", GlobalLangVar.SLang_All_00240513_07);
            Assert.Equal("Settings saved", GlobalLangVar.SCmn_ResourceMine_SavingSettingOK);

            GlobalLangVar.InitLanguage_es_VE();
            Assert.Equal("Cerrar", GlobalLangVar.SLang_Pos_00010021_11);
            Assert.Equal("Configuración guardada", GlobalLangVar.SCmn_ResourceMine_SavingSettingOK);
            // English is set again so later tests that expect "Settings saved" see the English
            // text.
            GlobalLangVar.InitLanguage_en_US();
        }
    }
}
