// Stand-in for the Office add-in runtime's ribbon: only what the add-in calls. It draws nothing;
// the layout calls do nothing. Ucitaj raises a ribbon's Load and Klikni clicks a button, as Excel would.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize
    {
        /// <summary>
        /// Only the large size is defined here, while Office's RibbonControlSize also has a regular
        /// size.
        /// </summary>
        RibbonControlSizeLarge
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public enum RibbonControlIdType
    {
        /// <summary>
        /// Only Office is defined here, while the runtime's RibbonControlIdType also has Custom.
        /// </summary>
        Office
    }

    public class RibbonUIEventArgs : EventArgs
    {
    }

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    public class RibbonBase : RibbonComponent
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
        }

        public RibbonFactory Factory { get; private set; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        public event RibbonUIEventHandler Load;

        public void Ucitaj()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    public class RibbonTab : RibbonComponent
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonButton> Items { get; } = new List<RibbonButton>();
    }

    public class RibbonButton : RibbonComponent
    {
        public Core.RibbonControlSize ControlSize { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public string ScreenTip { get; set; }
        public bool ShowImage { get; set; }
        public string SuperTip { get; set; }

        public event RibbonControlEventHandler Click;

        public void Klikni()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab()
        {
            return new RibbonTab();
        }

        public RibbonGroup CreateRibbonGroup()
        {
            return new RibbonGroup();
        }

        public RibbonButton CreateRibbonButton()
        {
            return new RibbonButton();
        }
    }

    public class RibbonCollectionBase
    {
        private readonly IEnumerable<RibbonBase> ribboni;

        public RibbonCollectionBase(IEnumerable<RibbonBase> ribboni)
        {
            this.ribboni = ribboni;
        }

        public T GetRibbon<T>() where T : RibbonBase
        {
            return ribboni.OfType<T>().FirstOrDefault();
        }
    }
}
