// Stand-in for Excel's interop and the Office add-in runtime's Excel factory: only what the
// add-in calls. A Range holds plain values; there is no workbook, sheet or COM behind it.
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public object Selection { get; set; }
    }

    public class Range : IEnumerable
    {
        private readonly List<Range> celije = new List<Range>();

        public Range(IEnumerable<object> vrijednosti)
        {
            foreach (object vrijednost in vrijednosti)
            {
                celije.Add(new Range(new object[0]) { Value2 = vrijednost });
            }
        }

        public object Value2 { get; set; }

        public Range Cells
        {
            get { return this; }
        }

        public IEnumerator GetEnumerator()
        {
            return celije.GetEnumerator();
        }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        public RibbonFactory GetRibbonFactory()
        {
            return new RibbonFactory();
        }
    }
}
