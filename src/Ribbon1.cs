/*
 * Replaces the ribbon button's tooltip when the ribbon loads, and converts the text in the
 * selected Excel cells when the button is clicked. Button1_Click takes the current selection and
 * walks its cells one at a time. For each cell whose text holds at least one listed Latin or
 * Cyrillic letter, it writes back the result of Utils.LatinicauCirilicuiCirilicauLatinicu, then
 * rewrites the cell with Utils.ispravak. stari runs the same two-step conversion on every cell,
 * with no letter check. Errors are handled per cell, so one failing cell does not stop the rest.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;
using Tools;

namespace Konvertor_za_MS.Excel_2013_2016_2019
{
    public partial class Ribbon1 : RibbonBase
    {
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {  
            // This replaces the SuperTip loaded from resources in the designer. It tells the user
            // to select cells, columns or rows, click the button and wait. It also warns against
            // selecting cells with functions such as TRUE, FALSE or IF.
            button1.SuperTip = "Selektujte jednu ili više ćelija, kolona ili redova (cijelih tabela) sa slovima ili tekstom koji želite konvertovati." + Environment.NewLine +
                "Klik na ovaj 'Button' 'Konvertor teksta'." + Environment.NewLine + "Sačekajte da se konvertovanje završi." + Environment.NewLine + 
                "NAPOMENA:" + Environment.NewLine + "Preporučeno izbjegavati predhodno" + Environment.NewLine +
                "selektovanje ćelija sa samo nekim" + Environment.NewLine + "funkcijama kao npr. (TRUE, FALSE, IF)!";
        }

        /// <summary>
        /// Same per-cell conversion as Button1_Click, but without the null check on the selection
        /// and without the letter filter.
        /// </summary>
        private void stari()
        {
            Range Selekcija = Globals.ThisAddIn.Application.Selection as Range;
            foreach (Range Polje in Selekcija.Cells)
            {
                try
                {
                    // The second step reads the cell back rather than reusing a local string. That
                    // way ispravak sees the value as Excel stored it after the first write.
                    Polje.Value2 = Utils.LatinicauCirilicuiCirilicauLatinicu(Polje.Value2.ToString());
                    Polje.Value2 = Utils.ispravak(Polje.Value2.ToString());
                }
                catch
                {
                }
            }
        }

        private void Button1_Click(object sender, RibbonControlEventArgs e)
        {
            Range Selekcija = Globals.ThisAddIn.Application.Selection as Range;
            // A chart or shape selected instead of cells is no Range: there is nothing to convert.
            if (Selekcija == null)
                return;
            // Cells yields each cell of the selection, so selecting whole columns or rows visits
            // every cell in them, empty ones included.
            foreach (Range Polje in Selekcija.Cells)
            {
                // An empty cell has a null Value2, so ToString throws. The empty catch then skips
                // that cell, and the same goes for any other failure. The loop moves on to the
                // next cell.
                try
                {                                                                                                      
                    string Field = Polje.Value2.ToString();                                             
                    // The cell is converted only if its text contains at least one of the listed
                    // letters, or is empty. For example, "123" is left untouched, while "Ab1"
                    // matches on "A" and is converted. Letters absent from the list, such as Q, W,
                    // X and Y, do not qualify a cell on their own.
                    if (string.IsNullOrEmpty(Field) || Field.Contains("A") || Field.Contains("B") || Field.Contains("C") || Field.Contains("Č") ||
                        Field.Contains("Ć") || Field.Contains("D") || Field.Contains("Dž") || Field.Contains("Đ") ||
                        Field.Contains("E") || Field.Contains("F") || Field.Contains("G") || Field.Contains("H") ||
                        Field.Contains("I") || Field.Contains("J") || Field.Contains("K") || Field.Contains("L") ||
                        Field.Contains("Lj") || Field.Contains("M") || Field.Contains("N") || Field.Contains("Nj") ||
                        Field.Contains("O") || Field.Contains("P") || Field.Contains("R") || Field.Contains("S") ||
                        Field.Contains("Š") || Field.Contains("T") || Field.Contains("U") || Field.Contains("V") ||
                        Field.Contains("Z") || Field.Contains("Ž") || Field.Contains("a") || Field.Contains("b") ||
                        Field.Contains("c") || Field.Contains("č") || Field.Contains("ć") || Field.Contains("d") ||
                        Field.Contains("dž") || Field.Contains("đ") || Field.Contains("e") || Field.Contains("f") ||
                        Field.Contains("g") || Field.Contains("h") || Field.Contains("i") || Field.Contains("j") ||
                        Field.Contains("k") || Field.Contains("l") || Field.Contains("lj") || Field.Contains("m") ||
                        Field.Contains("n") || Field.Contains("nj") || Field.Contains("o") || Field.Contains("p") ||
                        Field.Contains("r") || Field.Contains("s") || Field.Contains("š") || Field.Contains("t") ||
                        Field.Contains("u") || Field.Contains("v") || Field.Contains("z") || Field.Contains("ž") ||
                        Field.Contains("А") || Field.Contains("Б") || Field.Contains("Ц") || Field.Contains("Ч") ||
                        Field.Contains("Ћ") || Field.Contains("Д") || Field.Contains("Џ") || Field.Contains("Ђ") ||
                        Field.Contains("Е") || Field.Contains("Ф") || Field.Contains("Г") || Field.Contains("Х") ||
                        Field.Contains("И") || Field.Contains("Ј") || Field.Contains("К") || Field.Contains("Л") ||
                        Field.Contains("Љ") || Field.Contains("М") || Field.Contains("Н") || Field.Contains("Њ") ||
                        Field.Contains("О") || Field.Contains("П") || Field.Contains("Р") || Field.Contains("С") ||
                        Field.Contains("Ш") || Field.Contains("Т") || Field.Contains("У") || Field.Contains("В") ||
                        Field.Contains("З") || Field.Contains("Ж") || Field.Contains("а") || Field.Contains("б") ||
                        Field.Contains("ц") || Field.Contains("ч") || Field.Contains("ћ") || Field.Contains("д") ||
                        Field.Contains("џ") || Field.Contains("ђ") || Field.Contains("е") || Field.Contains("ф") ||
                        Field.Contains("г") || Field.Contains("х") || Field.Contains("и") || Field.Contains("ј") ||
                        Field.Contains("к") || Field.Contains("л") || Field.Contains("љ") || Field.Contains("м") ||
                        Field.Contains("н") || Field.Contains("њ") || Field.Contains("о") || Field.Contains("п") ||
                        Field.Contains("р") || Field.Contains("с") || Field.Contains("ш") || Field.Contains("т") ||
                        Field.Contains("у") || Field.Contains("в") || Field.Contains("з") || Field.Contains("ж")
                        || Field.Contains("NJ") || Field.Contains("DŽ") || Field.Contains("LJ"))
                    {
                        // Convert first, then pass the stored result to ispravak, in the same
                        // order as stari. Each assignment writes to the worksheet immediately.
                        Polje.Value2 = Utils.LatinicauCirilicuiCirilicauLatinicu(Polje.Value2.ToString());
                        Polje.Value2 = Utils.ispravak(Polje.Value2.ToString());
                    }

                }
                catch 
                {
                } 
            }
        }
    }
}
