/*
 * Starts the add-in for Excel: the constructor keeps the Application and puts the add-in and the
 * runtime's factory in the static Globals, and CreateRibbonObjects builds one Ribbon1, registers
 * it in Globals.Ribbons and hands it back. Globals holds only the latest add-in's values, so
 * creating a second ThisAddIn replaces them.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace Konvertor_za_MS.Excel_2013_2016_2019
{
    public partial class ThisAddIn
    {
        // Excel starts the add-in with its Application and the runtime's factory.
        public ThisAddIn(Application application, ApplicationFactory factory)
        {
            Application = application;
            Globals.ThisAddIn = this;
            Globals.Factory = factory;
        }

        internal Application Application { get; private set; }

        // Excel asks the add-in for its ribbons and loads each one.
        public RibbonBase[] CreateRibbonObjects()
        {
            RibbonBase[] ribboni = { new Ribbon1() };
            // This is set here rather than in the constructor, so Globals.Ribbons stays null until
            // Excel asks for the ribbons.
            Globals.Ribbons = new ThisRibbonCollection(ribboni);
            return ribboni;
        }
    }

    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }
        internal static ApplicationFactory Factory { get; set; }
        internal static ThisRibbonCollection Ribbons { get; set; }
    }

    partial class ThisRibbonCollection : RibbonCollectionBase
    {
        internal ThisRibbonCollection(RibbonBase[] ribboni)
            : base(ribboni)
        {
        }
    }
}
