// Stand-in for Excel: selects the cells given as arguments (an empty argument is an empty cell),
// starts the add-in, loads its ribbons, prints their labels and the button's tip, clicks the
// button, then prints each cell's value, one a line.
using System;
using System.Linq;
using System.Text;
using Konvertor_za_MS.Excel_2013_2016_2019;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace ExcelHost
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            Range selekcija = new Range(args.Select(polje => polje == "" ? null : polje));
            Application application = new Application { Selection = selekcija };
            ThisAddIn addIn = new ThisAddIn(application, new ApplicationFactory());
            foreach (RibbonBase ribbon in addIn.CreateRibbonObjects())
            {
                ribbon.Ucitaj();
                foreach (RibbonTab tab in ribbon.Tabs)
                {
                    Console.WriteLine(tab.Label);
                    foreach (RibbonGroup group in tab.Groups)
                    {
                        Console.WriteLine(group.Label);
                        foreach (RibbonButton button in group.Items)
                        {
                            Console.WriteLine(button.Label);
                            Console.WriteLine(button.SuperTip);
                            button.Klikni();
                        }
                    }
                }
            }
            foreach (Range celija in selekcija.Cells)
            {
                Console.WriteLine(celija.Value2);
            }
        }
    }
}
