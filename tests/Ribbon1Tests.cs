/*
 * Drives the add-in the way Excel would, through the stubbed ribbon runtime. Pokreni builds
 * ThisAddIn with a given selection, asserts that there is exactly one ribbon, tab, group and
 * button with the expected labels, and returns that button. The first test checks that raising
 * Load replaces the tip the button had before, and that the button carries a bitmap. The second
 * test clicks with mixed cells and expects each cell to be converted in place, then clicks with a
 * selection that is not a Range.
 */
using System.Drawing;
using System.Linq;
using Konvertor_za_MS.Excel_2013_2016_2019;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace Tests
{
    public class Ribbon1Tests
    {
        // Starts the add-in as Excel does and hands back its only button.
        private static RibbonButton Pokreni(object selekcija, out RibbonBase ribbon)
        {
            ThisAddIn addIn = new ThisAddIn(new Application { Selection = selekcija }, new ApplicationFactory());
            ribbon = Assert.Single(addIn.CreateRibbonObjects());
            RibbonTab tab = Assert.Single(ribbon.Tabs);
            RibbonGroup group = Assert.Single(tab.Groups);
            Assert.Equal("TabAddIns", tab.Label);
            Assert.Equal("Marko Marković - Primjer", group.Label);
            return Assert.Single(group.Items);
        }

        [Fact]
        public void RibbonSeUcitavaSaDugmetomSlikomISavjetom()
        {
            RibbonButton button = Pokreni(new Range(new object[0]), out RibbonBase ribbon);
            // The tip is read before Load so the test can show that Load replaces it with
            // different text.
            string savjetIzResursa = button.SuperTip;

            ribbon.Ucitaj();

            Assert.Equal("'Konvertor teksta v.1.'", button.Label);
            Assert.IsType<Bitmap>(button.Image);
            Assert.False(string.IsNullOrEmpty(savjetIzResursa));
            Assert.NotEqual(savjetIzResursa, button.SuperTip);
            Assert.StartsWith("Selektujte jednu ili više ćelija", button.SuperTip);
            Assert.EndsWith("funkcijama kao npr. (TRUE, FALSE, IF)!", button.SuperTip);
        }

        [Fact]
        public void DugmeKonvertujeSelektovaneCelije()
        {
            Range selekcija = new Range(new object[] { "Ljubav i NJIVA, džem DŽEM", null, "Џеп, љубав и Њива", "QWXY 123" });
            RibbonButton button = Pokreni(selekcija, out RibbonBase ribbon);
            ribbon.Ucitaj();

            button.Klikni();

            // The expected values trace both directions. The null cell stays null, and QWXY 123 is
            // copied because none of its characters appear in either letter table. The Lj, NJ and
            // DŽ pairs only become single letters through ispravak.
            Assert.Equal(new object[] { "Љубав и ЊИВА, џем ЏЕМ", null, "Džep, ljubav i Njiva", "QWXY 123" },
                selekcija.Cells.Cast<Range>().Select(celija => celija.Value2));

            // A chart or shape is selected instead of cells: the click leaves it and throws nothing.
            Pokreni(new object(), out ribbon).Klikni();
        }
    }
}
